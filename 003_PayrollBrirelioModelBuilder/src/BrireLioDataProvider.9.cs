/*
 * Supplies payroll data to a model builder: employments, the set of relevant insurances, and
 * monthly amounts read from the yearly salary table. Most amounts come from SQL against sal_jahr,
 * joined with payroll runs or wage types, reading a scalar or only the first result row. Other
 * lookups go through DAO fields and a mapping on the partial class. Several methods take
 * InputParams.Date.End as their reference date, and the entry/exit selection decides how
 * insurances are gathered. Most queries open their own Session and dispose it before returning.
 */
using Commons;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Payroll.DataAccess.Extensions;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.Dao;
using StructureMap;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider : IBrirelioDataProvider
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        public List<FamilyAllowanceAssociationDetails> GetFamilyAllowanceAssociationDetailsList()
        {
            return _allowanceAssociationDetailsDao.GetModels();
        }

        public bool Has13Salary(int employeeId)
        {
            IEmployment emp = GetStelleAt(employeeId, InputParams.Date.End);
            // True only when a mapping exists for the employment valid at the period end and its
            // Value is 0; a missing entry gives null, which does not equal 0.
            return _13thsalaryMappings.Get(emp.Id)?.Value == 0;
        }

        public decimal GetTaxableEarning(DateTime date, int employeeId)
        {
            // Reads Betrag for wage type 92000 from the run settled in the month and year of date;
            // Convert.ToDecimal turns a null scalar into 0.
            string query = "select Betrag from sal_jahr inner join sal_firmaLohnlaeufe on sal_jahr.FK_LohnLauf = sal_firmaLohnlaeufe.key_Lohnlauf where " +
                $"FK_Pers = {employeeId} " +
                "and FK_Lohnart = 92000 " +
                $"and YEAR( sal_firmaLohnlaeufe.abrechnungsdatum) = {date.Year} " +
                $"and MONTH( sal_firmaLohnlaeufe.abrechnungsdatum) = {date.Month} ";

            using(Session session = ConnectionFactory.GetSession())
                return Convert.ToDecimal(session.ExecuteScalar(query));
        }

        public List<SalaryExtended> GetAnnualSalaries4Stats(int employeeId)
        {
            // The range is built from Date.End alone, so the period's start has no effect on which
            // year is read.
            Range<DateTime> annualDateRange = new Range<DateTime>
            {
                Start = InputParams.Date.End.FirstDayOfYear(),
                End = InputParams.Date.End.LastDayOfYear()
            };

            // Runs on the default XPO session rather than a per-call one, so nothing is disposed
            // here.
            SelectedData results = XpoDefault.Session.ExecuteQueryWithMetadata(SalaryExtendedQuery4Stats(annualDateRange, employeeId));

            return GetSalaryExtendedFromQuery(results);
        }

        public List<IEmployment> Get(List<int> ids)
        {
            // Loads the rows by primary key, then converts each one to IEmployment.
            return _mitarbeiterStelleDao.ByPKs(ids).ConvertAll(x => _modelConverter.Convert(x));
        }

        public List<IInsurance> GetRelevanteVersicherungen()
        {

            // With entries/exits selected, insurances come only from the entry/exit records;
            // otherwise several id sources are merged.
            if (InputParams.IsEintrittAustrittSelected)
            {
                Logger.Debug("Extracting Insurances from EA");
                // Distinct makes an employee with several records of one type count once for that
                // type.
                List<int> empWithAhvEMA = _einAustritte.Where(x => x.InsuranceType== EmaType.Ahv).Select(x => x.FkEmployeeId).Distinct().ToList();
                List<int> empWithFakEMA = _einAustritte.Where(x => x.InsuranceType == EmaType.Fak).Select(x => x.FkEmployeeId).Distinct().ToList();
                List<int> empWithBvgEMA = _einAustritte.Where(x => x.InsuranceType == EmaType.Bvg).Select(x => x.FkEmployeeId).Distinct().ToList();

                List<IInsurance> ahvInsurances = GetAhvEARelevanteVersicherungen(empWithAhvEMA);
                List<IInsurance> fakInsurances = GetFakEARelevanteVersicherungen(empWithFakEMA);
                List<IInsurance> bvgInsurances = GetBvgEARelevanteVersicherungen(empWithBvgEMA);


                // Lists are concatenated in AHV, FAK, BVG order, with no deduplication across
                // types.
                List<IInsurance> versicherungen = new List<IInsurance>(ahvInsurances);
                versicherungen.AddRange(fakInsurances);
                versicherungen.AddRange(bvgInsurances);
                return versicherungen;
            }
            
            //default use case
            HashSet<int> relevanteVersicherungen = GetAktuelleVersicherungen();
            HashSet<int> fakVersichenrungen = GetFakVersicherungen();

            // The HashSet unions drop ids found by more than one source, so each insurance is
            // loaded once in the final GetVersicherungen call.
            relevanteVersicherungen.UnionWith(fakVersichenrungen);
            HashSet<int> quellensteuerVersicherungen = GetQstVersicherungen();
            relevanteVersicherungen.UnionWith(quellensteuerVersicherungen);
            List<int> versIdsFromMutations = GetVersIdsAusMutationen();
            relevanteVersicherungen.UnionWith(versIdsFromMutations);
            return GetVersicherungen(relevanteVersicherungen);
        }

        public bool IsFakVerbActive(DateTime date)
        {
            // Picks the run with the latest settlement date in date's month on or before its day.
            // For date 15 March with runs on the 10th and 20th, the 10th is chosen.
            string query = " select key_lohnlauf from sal_firmaLohnlaeufe where abrechnungsdatum =  (   select  max(abrechnungsdatum) from sal_firmaLohnlaeufe" +
                               $"    where YEAR(abrechnungsdatum) = {date.Year} " +
                               $"    and MONTH(abrechnungsdatum) = {date.Month} " +
                               $"    and DAY(abrechnungsdatum) <= {date.Day} " +
                               " )";

            using (Session session = new Session())
            {
                SelectedData selectedData = session.ExecuteQueryWithMetadata(query);
                // ResultSet[0] holds the column metadata and ResultSet[1] the rows. The column
                // dictionary is used to index into each row's Values.
                Dictionary<string, int> columns = selectedData.ResultSet[0].ColumnNames();
                // With no matching run, FirstOrDefault yields null and Convert.ToInt32 gives 0,
                // which is passed to the DAO. If several runs share the latest date, only the
                // first row counts.
                int keyLohnlauf = Convert.ToInt32(selectedData.ResultSet[1].Rows.FirstOrDefault()?.Values[columns["key_lohnlauf"]]);
                return _fakVerbandDao.IsFakVerbAktiv(keyLohnlauf);
            }
        }

        public double GetAmount(DateTime date, int employeeId,TypJahresAuswertung typJahresAuswertung)
        {
            // Filters by the annual-evaluation type, cast to its integer value, and takes the
            // entry dated at the month's latest run.
            string query = " select Betrag from sal_jahr " +
                $" inner join sal_lohnarten on Key_Lohnart = FK_Lohnart" +
                $" where TypJahresAuswertung = {Convert.ToInt32(typJahresAuswertung)}" +
                $" and FK_Pers = {employeeId}" +
                $"  and datum = (" +
                $"        select max(abrechnungsdatum) from sal_firmaLohnlaeufe " +
                $"      where Year(abrechnungsdatum) = {date.Year} " +
                $"      and Month(abrechnungsdatum) = {date.Month}" +
                $")";
            
            using (Session session = new Session())
            {
                SelectedData selectedData = session.ExecuteQueryWithMetadata(query);
                Dictionary<string, int> columns = selectedData.ResultSet[0].ColumnNames();
                // Only the first row is read, so other wage types with the same evaluation type
                // are ignored. No row gives 0.
                return Convert.ToDouble(selectedData.ResultSet[1].Rows.FirstOrDefault()?.Values[columns["Betrag"]]);
            }
        }

        public double GetAmount(DateTime date, int employeeId, QSTTyp typ)
        {
            // Same lookup as the other GetAmount, but it matches wage types by withholding-tax
            // type instead.
            string query = " select Betrag from sal_jahr " +
                $" inner join sal_lohnarten on Key_Lohnart = FK_Lohnart" +
                $" where QSTTyp = {Convert.ToInt32(typ)}" +
                $" and FK_Pers = {employeeId}" +
                $"  and datum = (" +
                $"        select max(abrechnungsdatum) from sal_firmaLohnlaeufe " +
                $"      where Year(abrechnungsdatum) = {date.Year} " +
                $"      and Month(abrechnungsdatum) = {date.Month}" +
                $")";

            using (Session session = new Session())
            {
                SelectedData selectedData = session.ExecuteQueryWithMetadata(query);
                Dictionary<string, int> columns = selectedData.ResultSet[0].ColumnNames();
                // No row gives 0, and only the first matching row is used.
                return Convert.ToDouble(selectedData.ResultSet[1].Rows.FirstOrDefault()?.Values[columns["Betrag"]]);
            }
        }

        public List<UvgInsured> GetUVGInsuredEmployeeInSeptember()
        {
            // Finds employees who have a UVG annual-update wage type dated in September of
            // Date.End's year. Distinct collapses repeated entries for the same employee and
            // gender.
            string query = " select distinct sal_mitarbeiter.key_mitarbeiter, RTRIM(sal_anreden.geschlecht)  as gender from sal_jahr" +
                           " inner join sal_lohnarten on Key_Lohnart = sal_jahr.FK_Lohnart" +
                           " inner join sal_mitarbeiter on key_mitarbeiter = sal_jahr.FK_Pers" +
                           " inner join sal_anreden on key_anrede = sal_mitarbeiter.FK_Anrede" +
                           $" where year(datum) = {InputParams.Date.End.Year }" +
                           " and MONTH(datum) = 9" +
                           $" and TypJahresAuswertung = {Convert.ToInt32(TypJahresAuswertung.UVG_Jahresupdate)}";
         
            using (Session session = new Session())
            {
                SelectedData results = session.ExecuteQueryWithMetadata(query);
                Dictionary<string, int> columns = results.ResultSet[0].ColumnNames();

                // Each row yields the employee id and trimmed gender. "M" maps to SexType.M and
                // any other value to SexType.W.
                return results.ResultSet[1].Rows.Select((row) => new
                {
                    row,
                    employeeId = (int)row.Values[columns["key_mitarbeiter"]]
                }).Select((a) => new
                {
                    a.row,
                    a.employeeId,
                    gender = (string)a.row.Values[columns["gender"]]
                }).Select((a) => new UvgInsured(a.employeeId, a.gender == "M" ? SexType.M : SexType.W)).ToList();
            }
        }

        public Rectificate HasRectificate(int employeeId,int year)
        {
            // A rectificate given in InputParams wins for every employee and year; only without it
            // is the latest replaced record loaded from the DAO.
            if (InputParams.Rectificate != null) return InputParams.Rectificate;     
            return _rectificateDao.LatestReplacedByEmployeeAndYear(employeeId, year);
        }
    }
}
