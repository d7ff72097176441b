/*
 * Loads the rows for one year's LSE statistics report: a single SQL query returns one row per
 * employee, position and salary type for the year's salary runs, and Map turns each row into an
 * LSEModel with trimmed text and one language's labels. AddParameters must run first, because
 * BuildQuery and PostProcessList both read the employee list and year it stores. After mapping,
 * PostProcessList uses the positions from the XXMitarbeiterStelleDaoV2 to narrow entry and leave
 * dates to the report year. It then orders the result by each employee's place in the requested
 * list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.Reports.Entities;
using Payroll.DataAccess.Entities;

namespace Payroll.DataAccess.Reports.DataProviders.LSE
{
    public class LSEDapperDataProvider : BaseReportDataProvider<LSEModel, LSEEntitycs>
    {
        /// <summary>
        /// Supplies each employee's positions in the report year; PostProcessList uses them to
        /// narrow entry and leave dates.
        /// </summary>
        private readonly XXMitarbeiterStelleDaoV2 _mitarbeiterStelleDao;
        /// <summary>
        /// Requested employee keys. This list filters the SQL when it is non-empty, and it also
        /// sets the output order.
        /// </summary>
        private List<int> _mitarbeiterList;
        private int _jahr;

        public LSEDapperDataProvider(IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao, XXMitarbeiterStelleDaoV2 mitarbeiterStelleDao, ConfigDaoV2 configDao)
            : base(connectionProvider, reportsLabelDao, configDao)
        {
            _mitarbeiterStelleDao = mitarbeiterStelleDao;
        }

        /// <summary>
        /// Returns the same instance so the call can be chained onto construction.
        /// </summary>
        public LSEDapperDataProvider AddParameters(List<int> mitarbeiterList, Language language, int jahr)
        {
            Language = language;
            _mitarbeiterList = mitarbeiterList;
            _jahr = jahr;
            return this;
        }

        protected override (string, DynamicParameters) BuildQuery()
        {
            var culumus = new Dictionary<string, object>();
            var queryString = BuildQuery(_jahr);

            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                queryString += " AND sal_mitarbeiter.key_mitarbeiter IN @MitarbeiterKeys";
                culumus.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            var q = new DynamicParameters(culumus);
            return (queryString, q);
        }

        protected override (List<LSEModel>, Dictionary<string, object>) PostProcessList(List<LSEModel> list, Dictionary<string, object> formattedParams)
        {
            // The position lookup returns a map keyed by employee id. Each value is that
            // employee's list of positions in _jahr, and the loop below reads the first and last
            // entry in the order the DAO returns them.
            var mappedEmployments = _mitarbeiterStelleDao.GetAlleAktuelleStellenImJahrGroupedList(((IConnectionProviderSqlClient)ConnectionProvider).GetDbConnection(Database.ESKORTAL), _jahr);

            if (list.IsNullOrEmpty())
            {
                return (new List<LSEModel>(), formattedParams);
            }

            // With no position data, rows keep their dates from the query and are only reordered.
            // IndexOf gives -1 for ids not in the list, so those rows sort first. Because OrderBy
            // is stable, rows with equal index keep the query order, and an empty list therefore
            // leaves the order unchanged.
            if (mappedEmployments.IsNullOrEmpty())
            {
                return (list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplId)).ToList(), formattedParams);
            }

            var firstDayInJahr = new DateTime(_jahr, 1, 1);
            var lastDayInJahr = new DateTime(_jahr, 12, 31);

            // Only employees found in the map get new dates; the others keep the entry and leave
            // dates read from sal_mitarbeiter.
            list.ForEach(x =>
            {
                if (mappedEmployments.TryGetValue(x.EmplId, out List<SalXXMitarbeiterStelle> stellenList))
                {
                    // Entry comes from the first position, or 1 January when that position has no
                    // date. An entry in an earlier year is raised to 1 January. The stored date is
                    // replaced only when the result is after 1 January, for example an entry on 15
                    // March of the report year. An entry on 1 January, or before the year, leaves
                    // the query's EmplEntranceDate as it was.
                    var entrance = stellenList.FirstOrDefault()?.Stelle_Eintritt ?? firstDayInJahr;

                    if (entrance.Year < firstDayInJahr.Year)
                    {
                        entrance = firstDayInJahr;
                    }

                    if (entrance > firstDayInJahr)
                    {
                        x.EmplEntranceDate = entrance;
                    }

                    // Leave comes from the last position, or 31 December when that position has no
                    // date. A leave date in a later year is lowered to 31 December. EmplLeaveDate
                    // is set only when the result falls before 31 December, for example 30 June of
                    // the report year. A leave on 31 December, or an open position, keeps the
                    // query value, which may be null.
                    var leave = stellenList.LastOrDefault()?.Stelle_Austritt ?? lastDayInJahr;

                    if (leave.Year > lastDayInJahr.Year)
                    {
                        leave = lastDayInJahr;
                    }

                    if (leave < lastDayInJahr)
                    {
                        x.EmplLeaveDate = leave;
                    }
                }
            });

            // Places rows in the order of the requested employee keys. For the list [7, 3], all
            // rows for employee 7 come before those for employee 3.
            return (list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplId)).ToList(), formattedParams);
        }

        /// <summary>
        /// Text columns are trimmed with SecureTrim. StatDesc, Job, Profiling and
        /// SalaryPositionDesc each pass their four numbered column variants, together with the
        /// language, to the inherited Get.
        /// </summary>
        protected override LSEModel Map(LSEEntitycs entity, Language language)
        {
            return new LSEModel
            {
                SalaryCycleId = entity.SalaryCycleId,
                SalaryCycleDate = entity.SalaryCycleDate,
                EmplId = entity.EmplId,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                SocialNr = entity.SocialNr.SecureTrim(),
                EmplEntranceDate = entity.EmplEntranceDate,
                EmplLeaveDate = entity.EmplLeaveDate,
                Salary13th = entity.Salary13th,
                Education = entity.Education,
                Position = entity.Position,
                StatDesc = Get(entity, language, x => x.StatDesc0, x => x.StatDesc1, x => x.StatDesc2, x => x.StatDesc3),
                Job = Get(entity, language, x => x.JobL1, x => x.JobL2, x => x.JobL3, x => x.JobL4),
                HolidayCompensation = entity.HolidayCompensation,
                VacationRemuneration = entity.VacationRemuneration,
                SalaryPosition = entity.SalaryPosition,
                SalaryAgreement = entity.SalaryAgreement,
                SalaryType = entity.SalaryType,
                IsMonthlySalary = entity.IsMonthlySalary,
                Profiling = Get(entity, language, x => x.Profiling0, x => x.Profiling1, x => x.Profiling2, x => x.Profiling3),
                IsPermanentStaff = entity.IsPermanentStaff,
                IsHourlySalary = entity.IsHourlySalary,
                JobWorkload = entity.JobWorkload,
                IsLentStaff = entity.IsLentStaff,
                ContractType = entity.ContractType,
                AdditionalSalaryParts = entity.AdditionalSalaryParts,
                Statistic = entity.Statistic,
                SalaryPositionDesc = Get(entity, language, x => x.SalaryPositionDesc0, x => x.SalaryPositionDesc1, x => x.SalaryPositionDesc2, x => x.SalaryPositionDesc3),
                Amount = entity.Amount,
                BUR_Nr = entity.BUR_Nr.SecureTrim(),
                WeeklyHours = entity.WeeklyHours,
                NrLessons = entity.NrLessons,
                EmploymentId = entity.EmploymentId,
                Holidays = entity.Holidays,
            };
        }

        /// <summary>
        /// Builds the base SELECT for one year, with the year and the lohnstatus code written
        /// straight into the SQL text. Position columns join only for a position active on 31
        /// October of that year: it must start on or before that day and have no leave date or
        /// leave on or after it. Style 103 reads the literal as dd/mm/yyyy. The later INNER JOIN to
        /// sal_Stellen uses FK_Stelle from that position, so rows without a matching position drop
        /// out. The WHERE clause keeps non-template employees, salary types with a statistic code,
        /// and salary runs whose accounting date falls in the year. It also drops salary types
        /// excluded from statistics. Of an employee's BUR links, only the one with the latest Von
        /// remains, and rows with no BUR link are kept as well.
        /// </summary>
        private string BuildQuery(int year)
        {
            var query = "SELECT \t" +
                "sal_firmaLohnlaeufe.key_Lohnlauf AS SalaryCycleId, " +
                "sal_firmaLohnlaeufe.abrechnungsdatum AS SalaryCycleDate, " +
                "sal_mitarbeiter.key_mitarbeiter AS EmplId, " +
                "sal_mitarbeiter.PersNr AS EmplNo, " +
                "sal_mitarbeiter.Name AS EmplName, " +
                "sal_mitarbeiter.Vorname AS EmplFirstName, " +
                "sal_mitarbeiter.Militaereinteilung AS SocialNr, " +
                "sal_mitarbeiter.bescheintritt AS EmplEntranceDate, " +
                "sal_mitarbeiter.beschaustritt AS EmplLeaveDate, " +
                "RTRIM(sal_lohnarten.StatistikKuerzel) as Statistic, " +
                "sal_lohnarten.bezeichnung0 AS SalaryPositionDesc0, " +
                "sal_lohnarten.bezeichnung1 AS SalaryPositionDesc1, " +
                "sal_lohnarten.bezeichnung2 AS SalaryPositionDesc2, " +
                "sal_lohnarten.bezeichnung3 AS SalaryPositionDesc3, " +
                "sal_jahr.Betrag as Amount, " +
                "sal_xxmitarbeiterstelle.Key_MaStelle AS EmploymentId, " +
                "sal_bur.Nr AS BUR_Nr, " +
                "sal_xxmitarbeiterstelle.FK_Lohnstatus as SalaryType, " +
                "sal_xxmitarbeiterstelle.Stelle_Pensum AS JobWorkload, " +
                "sal_xxmitarbeiterstelle.Wochenstunden as WeeklyHours," +
                "sal_xxmitarbeiterstelle.AnzahlLektionen as NrLessons," +
                "sal_stellestat.P_13Monatslohn as Salary13th," +
                "sal_stellestat.Ausbildung as Education," +
                "sal_stellestat.BeruflicheStellung as Position," +
                "sal_stellestat.Bezeichnung0 as StatDesc0," +
                "sal_stellestat.Bezeichnung1 as StatDesc1," +
                "sal_stellestat.Bezeichnung2 as StatDesc2," +
                "sal_stellestat.Bezeichnung3 as StatDesc3," +
                "sal_stellestat.FeiertagsEntsch as HolidayCompensation," +
                "sal_stellestat.FerienVergütung as VacationRemuneration," +
                "sal_stellestat.Lohnart as SalaryPosition," +
                "sal_stellestat.Lohnvereinbarung as SalaryAgreement," +
                "sal_stellestat.Monatslohn as IsMonthlySalary," +
                "sal_stellestat.Profiling0," +
                "sal_stellestat.Profiling1," +
                "sal_stellestat.Profiling2," +
                "sal_stellestat.Profiling3," +
                "sal_stellestat.StammPersonal as IsPermanentStaff," +
                "sal_stellestat.Stdlohn as IsHourlySalary," +
                "sal_stellestat.VerliehenesPersonal as IsLentStaff ," +
                "sal_stellestat.Vertragsart as ContractType," +
                "sal_stellestat.WeitereLohnbestandsteile as AdditionalSalaryParts, " +
                "stelle.bezeichnung0 AS JobL1, " +
                "stelle.bezeichnung1 AS JobL2, " +
                "stelle.bezeichnung2 AS JobL3, " +
                "stelle.bezeichnung3 AS JobL4, " +
                "   sal_mitarbeitersalaer.wert              AS Holidays " +
                "FROM " +
                "  sal_jahr " +
                "	INNER JOIN sal_lohnarten " +
                "		ON sal_lohnarten.Key_Lohnart = sal_jahr.FK_Lohnart " +
                "	INNER JOIN sal_firmaLohnlaeufe " +
                "  		ON sal_firmaLohnlaeufe.key_Lohnlauf = sal_jahr.FK_LohnLauf " +
                "	INNER JOIN sal_mitarbeiter " +
                "  		ON sal_mitarbeiter.key_mitarbeiter = sal_jahr.FK_Pers " +
                "	LEFT OUTER JOIN sal_Titel AS sal_matitel " +
                "  		ON sal_mitarbeiter.FK_Titel = sal_matitel.Key_Titel " +
                "	LEFT OUTER JOIN sal_mitarbeiteradressen " +
                "  		ON sal_mitarbeiter.key_mitarbeiter = sal_mitarbeiteradressen.fk_mitarbeiter " +
                "             and sal_mitarbeiteradressen.lohnblattadresse = 1 " +
                "	INNER JOIN sal_anreden AS sal_maanreden " +
                "  		ON sal_mitarbeiter.FK_Anrede = sal_maanreden.key_anrede " +
                "	LEFT OUTER JOIN sal_ortschaften AS sal_adressortschaft " +
                "		ON sal_mitarbeiteradressen.fk_plzort = sal_adressortschaft.key_plzortnr " +
                "	LEFT JOIN " +
                " sal_xxmitarbeiterstelle " +
                "  		ON sal_xxmitarbeiterstelle.Key_MaStelle =sal_jahr.FK_PersStelle " +
                "		AND " +
                "		( " +
                $"			sal_xxmitarbeiterstelle.stelle_eintritt <=convert(date, '31/10/{year}', 103) " +
                "		) " +
                "		AND " +
                "		( " +
                "			sal_xxmitarbeiterstelle.stelle_austritt IS NULL " +
                $"				OR sal_xxmitarbeiterstelle.stelle_austritt > = convert(date, '31/10/{year}', 103) " +
                "		) " +
                "	LEFT JOIN sal_burstelle " +
                "		ON sal_burstelle.fk_Stelle_Key = sal_xxmitarbeiterstelle.Key_MaStelle " +
                "	LEFT JOIN sal_bur " +
                "		ON sal_bur.BUR_ID = sal_burstelle.fk_bur " +
                " LEFT OUTER JOIN sal_stellestat " +
                "		ON sal_stellestat.fk_Stelle_Key =  sal_xxmitarbeiterstelle.Key_MaStelle " +
                "	INNER JOIN sal_Stellen as stelle " +
                "		ON stelle.Key_Stelle = sal_xxmitarbeiterstelle.FK_Stelle " +
                "	LEFT outer JOIN sal_lohncodes " +
                "  		ON sal_xxmitarbeiterstelle.FK_Lohnstatus = sal_lohncodes.lohncodenr " +
                $"					AND sal_lohncodes.fk_lohncode = {Convert.ToInt32(LohncodePerson.LOHNSTATUS)} " +
              "	LEFT OUTER JOIN sal_mitarbeitersalaer " +
                "  		ON sal_mitarbeitersalaer.FK_MaStelle = sal_xxmitarbeiterstelle.Key_MaStelle " +
                "            and sal_mitarbeitersalaer.sortkey = 5043 " +
                "	WHERE " +
                "		sal_mitarbeiter.template = 0 " +
                "		and len(StatistikKuerzel) > 0 " +
                $"      AND Year(sal_firmaLohnlaeufe.abrechnungsdatum) = {year} " +
                "       AND ( VonStatistikAusschliessen  is null or  VonStatistikAusschliessen = 0) " +
                " AND ( sal_burstelle.BURStell_ID is null OR " +
                "       sal_burstelle.BURStell_ID =  ( 	select top 1 BURStell_ID from sal_burstelle 	WHERE fk_Stelle_Key = sal_xxmitarbeiterstelle.Key_MaStelle 	ORDER BY sal_burstelle.Von DESC " +
                " ))";
            return query;
        }
    }
}
