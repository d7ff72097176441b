/*
 * Loads employees and source-tax (QST) cross-border salary rows for a date range. Most lookups run
 * raw SQL on XpoDefault.Session through ExecuteQueryWithMetadata: result set 0 holds the column
 * metadata and result set 1 holds the data rows. Employee keys from a query are loaded with
 * _mitarbeiterDao.ByPKs and turned into model objects by _modelConverter. Cross-border salaries
 * are cached per employee and start year, and QST-relevant employees are cached per date range, so
 * repeated calls during one build reuse earlier results. Date filters in the SQL compare the year
 * and the month of a date as separate bounds.
 */
using System;
using Commons;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using Payroll.DataAccess.Extensions;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.Dao;
using StructureMap;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider : IBrirelioDataProvider
    {
        /// <summary>
        /// Collects the employees who have annual salary rows (sal_jahr) in the range whose wage
        /// type is either the QST annual evaluation type or the QST adjustment correction wage
        /// type, and narrows them to InputParams.MitarbeiterSelection when one is given. For a
        /// range of March to June 2024, rows dated 2024 with a month from 3 to 6 match.
        /// </summary>
        private List<IEmployee> GetCalculatedEmployeesAt(IRange<System.DateTime> date)
        {
            // The session from GetSession is disposed when this block ends, but the query itself
            // is sent through XpoDefault.Session.
            using (ConnectionFactory.GetSession())
            {
                string query = " select distinct(FK_Pers) AS MitarbeiterKey  from sal_jahr " +
                                    " inner join sal_lohnarten on sal_lohnarten.Key_Lohnart = sal_jahr.FK_Lohnart " +
                                    " where " +
                                    $" (sal_lohnarten.TypJahresAuswertung = {Convert.ToInt32(TypJahresAuswertung.Quellensteuer)} " +
                                    "  OR sal_lohnarten.Key_Lohnart = " + (int)LohnartId.QuellensteuerAnpassungKorrektur + ") " +
                                    $" and YEAR( datum) <= {date.End.Year} " +
                                    $" and YEAR( datum) >= {date.Start.Year} " +
                                    $" and MONTH( datum) >= {date.Start.Month} " +
                                    $" and MONTH( datum) <= {date.End.Month} ";
                var data = XpoDefault.Session.ExecuteQueryWithMetadata(query);
                // ColumnNames maps each column name to its index in a row's Values array, so later
                // lookups use the name and not a fixed position.
                var columnNames = data.ResultSet[0].ColumnNames();

                // All is true for an empty sequence too, so both an empty result and one made only
                // of empty rows return an empty list.
                if (data.ResultSet[1].Rows.All(x => x.Values.IsNullOrEmpty()))
                    return new List<IEmployee>();

                // Rows with a null key are skipped, and the cast to int requires the column to
                // come back as an int.
                var mitarbeiterKeys =
                    data.ResultSet[1].Rows.Where(row => row.Values.IsNotNullOrEmpty() && row.Values[columnNames["MitarbeiterKey"]] != null)
                        .Select(row => (int)row.Values[columnNames["MitarbeiterKey"]]).ToList();

                var mitarbeiterList = _mitarbeiterDao.ByPKs(mitarbeiterKeys.ToList()).ConvertAll(x => _modelConverter.Convert(x));
                
                // Intersect keeps the order of the selection, removes duplicates and matches
                // employees through the equality that IEmployee provides, so employees outside the
                // selection are dropped.
                return InputParams.MitarbeiterSelection.IsNotNullOrEmpty()
                    ? InputParams.MitarbeiterSelection.Intersect(mitarbeiterList).ToList() : mitarbeiterList;
            }
        }

        /// <summary>
        /// Asks the employee DAO for the keys of employees active in the range and converts the
        /// loaded records to IEmployee in the same way as the other lookups.
        /// </summary>
        private List<IEmployee> GetActiveEmployeesAt(IRange<System.DateTime> date)
        {
            var mitarbeiterKeys = _mitarbeiterDao.GetAllAktiveMitarbeiterAt(date, false).ToList();
            return _mitarbeiterDao.ByPKs(mitarbeiterKeys.ToList()).ConvertAll(x => _modelConverter.Convert(x));
        }

        /// <summary>
        /// The document id is looked up for the employee and the end year of the requested input
        /// period.
        /// </summary>
        public System.Guid GetDocId(int employeeId)
            => _rectificateDao.GetDocId(employeeId, InputParams.Date.End.Year);

        /// <summary>
        /// Starts from the AHV insurance record converted to the model, then overlays the contract
        /// and number fields from the AHV history entry valid at the given date.
        /// </summary>
        public IInsurance GetAhvInsurance(System.DateTime date)
        {
            AhvHistory history = _ahvHistoryDao.Get(date);
            var versicherungDao = _versicherungDao.GetAhvVersicherung();
            var result = _modelConverter.Convert(versicherungDao);

            // Without a history entry for the date, the converted base record is returned
            // unchanged.
            if (history == null)
                return result;

            // HistoricalValueId records which history row supplied the overlaid values.
            result.HistoricalValueId = history.Id;

            result.Company = history.Gesellschaft;
            result.InsuranceContractNr = history.Policenr;
            result.InsuranceNr1 = history.Versnr1;
            result.InsuranceNr2 = history.Versnr2;
            result.UID = history.Uid;

            return result;
        }

        /// <summary>
        /// The cache key holds only the employee id and the start year, so the end of the range and
        /// the months do not take part in the lookup; for employee 7, a range starting in January
        /// 2024 and one starting in April 2024 both use the key (7, 2024).
        /// </summary>
        public List<TaxCrossBorderSalary> GetTaxCrossBorderSalariesList(int employeeId, IRange<System.DateTime> date)
        {
            var key = new QstSalaryKey(employeeId, date.Start.Year);
            if (_taxCrossBorderSalaryData.TryGetValue(key, out var crossBorderSalariesList))
                return crossBorderSalariesList;

            var query = TaxCrossBorderSalariesQuery(date, employeeId);
            var data = XpoDefault.Session.ExecuteQueryWithMetadata(query);

            // A new result is stored under the key even when it is empty, so later calls for the
            // same key skip the query.
            var result = GetTaxCrossBorderSalariesFromQuery(data, employeeId);
            _taxCrossBorderSalaryData.Add(key, result);
            return result;
        }

        /// <summary>
        /// Turns each data row of the cross-border query into a TaxCrossBorderSalary by reading
        /// columns by name, filling a QST code history, an employment, and an annual-calculation
        /// part when the row has one.
        /// </summary>
        private List<TaxCrossBorderSalary> GetTaxCrossBorderSalariesFromQuery(SelectedData data, int employeeId)
        {
            var columnNames = data.ResultSet[0].ColumnNames();

            // Either no rows or only empty rows give an empty list.
            if (data.ResultSet[1].Rows.All(x => x.Values.IsNullOrEmpty()))
                return new List<TaxCrossBorderSalary>();

            var result = new List<TaxCrossBorderSalary>();
            foreach (var row in data.ResultSet[1].Rows)
            {
                // The employee key is taken from the QST history column, which the query restricts
                // to the requested employee.
                int employeeKey = (int)row.Values[columnNames["MitarbeiterKey"]];
                TaxCrossBorderSalary crossBorderSalary = new TaxCrossBorderSalary()
                {
                    EmployeeId = employeeKey,
                    SalaryCycle = new SalaryCycle()
                    {
                        Id = (int)row.Values[columnNames["LLKey"]],
                        AccountingDate = (System.DateTime)row.Values[columnNames["Abrechnungsdatum"]],
                        SortKey = (int)row.Values[columnNames["LLSortKey"]]
                    }
                };

                if (row.Values[columnNames["QstCodeHistKey"]] != null)
                {
                    crossBorderSalary.QstCodeHistory = new EmployeeTaxAtSourceHistory
                    {
                        TaxAtSourceCode = (string)row.Values[columnNames["QstCode"]],
                        IsSpecialCase = (int)row.Values[columnNames["QstSonderfall"]],
                        Id = (int)row.Values[columnNames["QstCodeHistKey"]],
                        Canton = (Canton?)(int?)row.Values[columnNames["QstCodeHistKantonKey"]],
                        ChildrenCount = (int)row.Values[columnNames["QstCodeHistKinder"]],
                        EmployeeId = (int)row.Values[columnNames["MitarbeiterKey"]],
                        IsSupplementaryPaymentAsCorrection = Convert.ToBoolean(row.Values[columnNames["NachzahlungAlsKorr"]]),
                        CrossborderValidAsOf = (System.DateTime?)row.Values[columnNames["CrossborderValidAsOf"]],
                        TaxAtSourceBranch = (int)row.Values[columnNames["FkFiliale"]],
                        TaxID = (string)row.Values[columnNames["TaxID"]]
                    };
                }
                else
                {
                    var date = (System.DateTime)row.Values[columnNames["Abrechnungsdatum"]];
                    Logger.Debug($"No QstCodeHistory found for Mitarbeiter {employeeKey} and Lohnlaufdatum {date:yyyy-MM-dd}");
                    // Without a history id on the row, the history is rebuilt from the employee's
                    // last entry as of the end of InputParams.Date and not from the row.
                    crossBorderSalary.QstCodeHistory = CreateHistoryFromLastEntry(employeeKey, InputParams.Date.End);
                }

                // A row with a sal_jahr key carries the annual calculation, the employment and the
                // wage type; otherwise JahresBerechnung and Lohnart stay unset and only the
                // employment is filled.
                if (row.Values[columnNames["KeyJahr"]] != null)
                {
                    crossBorderSalary.JahresBerechnung = new JahresBerechnung()
                    {
                        Ansatz = (double)row.Values[columnNames["Ansatz"]],
                        Betrag = (double)row.Values[columnNames["Betrag"]],
                        VorerfassungKey = (int)row.Values[columnNames["VorerfassungsKey"]],
                        Einheit = (double?)row.Values[columnNames["Einheit"]],
                        Fixiert = Convert.ToInt32(row.Values[columnNames["Fixiert"]]) == 1,
                        Id = (int)row.Values[columnNames["KeyJahr"]]
                    };

                    crossBorderSalary.Stelle = new Employment
                    {
                        Id = (int)row.Values[columnNames["StelleKey"]],
                        IsSupplementaryPayment = Convert.ToBoolean(row.Values[columnNames["NachzahlungNachAustritt"]]),
                        EntryDate = (System.DateTime)row.Values[columnNames["Stelle_Eintritt"]],
                        LeaveDate = (System.DateTime?)row.Values[columnNames["Stelle_Austritt"]],
                        WorkingType = Convert.ToInt32(row.Values[columnNames["WorkingType"]]) == 0 ? WorkingType.Fixed : WorkingType.Variabel
                    };

                    crossBorderSalary.Lohnart = new Model.Lohnart
                    {
                        TypJahresAuswertung = (TypJahresAuswertung?)(int?)row.Values[columnNames["TypJahresAuswertung"]],
                        Id = (int)row.Values[columnNames["KeyLohnart"]],
                        IsDeduction = Convert.ToBoolean(row.Values[columnNames["Deduction"]])
                    };
                }
                else
                {
                    var date = (System.DateTime)row.Values[columnNames["Abrechnungsdatum"]];
                    // The fallback employment is the last one in the span from the start of
                    // InputParams.Date up to this row's accounting date, with the working type
                    // still read from the row.
                    IEmployment employment = GetLetzteStelle(employeeId, new Range<System.DateTime> { Start = InputParams.Date.Start, End = date });
                    crossBorderSalary.Stelle = new Employment
                    {
                        Id = employment.Id,
                        EntryDate = employment.EntryDate,
                        LeaveDate = employment.LeaveDate,
                        WorkingType = Convert.ToInt32(row.Values[columnNames["WorkingType"]]) == 0 ? WorkingType.Fixed : WorkingType.Variabel
                    };
                }

                crossBorderSalary.TaxAtSourceBranchId = (int?)row.Values[columnNames["FkFiliale"]];
                crossBorderSalary.CrossborderValidAsOf = (System.DateTime?)row.Values[columnNames["CrossborderValidAsOf"]];
                // TaxID and the other text fields are passed through SecureTrim before they are
                // stored on the salary.
                crossBorderSalary.TaxID = ((string)row.Values[columnNames["TaxID"]]).SecureTrim();
                crossBorderSalary.PlaceOfBirth = ((string)row.Values[columnNames["PlaceOfBirth"]]).SecureTrim();
                crossBorderSalary.Certificate = (Certificate?)((int?)row.Values[columnNames["Certificate"]]);
                crossBorderSalary.CertificateFrom = (System.DateTime?)row.Values[columnNames["CertificateFrom"]];
                crossBorderSalary.CertificateTill = (System.DateTime?)row.Values[columnNames["CertificateTill"]];

                // Domicile is filled only when the QST history has a location key; the country,
                // place and postcode then come from the locality of the employee's main address.
                var domicileCountryId = (int?)row.Values[columnNames["FkQstOrt"]];
                if (domicileCountryId.HasValue)
                {
                    crossBorderSalary.Domicile = new Locality
                    {
                        Country = new Nationality { IsoCode = ((string)row.Values[columnNames["DomicileCountry"]]).SecureTrim() },
                        Location = ((string)row.Values[columnNames["DomicileLocation"]]).SecureTrim(),
                        Zip = ((string)row.Values[columnNames["DomicilePlz"]]).SecureTrim()
                    };
                }

                // Insurance id and insurance type come from the left-joined sal_jahrberkoord row,
                // so they stay null when no coordination entry exists for the annual row.
                crossBorderSalary.InsuranceId = (int?)row.Values[columnNames["InsuranceId"]];
                crossBorderSalary.VersTyp = (LohncodePerson?)(int?)row.Values[columnNames["VersTyp"]];

                result.Add(crossBorderSalary);
            }

            return result;
        }

        /// <summary>
        /// Builds one row per annual salary entry of the employee in payroll runs dated in the
        /// range. Each row joins the wage type, the employment, the QST history of that run with
        /// fk_qst above 0, the locality of the main address, an optional coordination entry, and
        /// the non-template employee snapshot of the run. That snapshot must hold an XVDE
        /// certificate or the cross-border flag, with certificate validity covering the start year.
        /// Because the locality join is an inner join, rows without a main address drop out.
        /// </summary>
        private string TaxCrossBorderSalariesQuery(IRange<System.DateTime> date, int employeeId)
        {
            // In the final condition AND binds tighter than OR, so the Italy branch needs country
            // IT, a canton from _italyRelevantCantons and a non-empty TaxID together, while the
            // other branch needs only a domicile country from _crossBorderCountriesWithoutItaly;
            // canton ids are joined as bare numbers and country codes are quoted.
            return "select " +
                   "	sal_firmaLohnlaeufe.abrechnungsdatum as Abrechnungsdatum," +
                   "	sal_firmaLohnlaeufe.sortkey as LLSortKey," +
                   "	sal_firmaLohnlaeufe.key_Lohnlauf as LLKey," +
                   "	sal_mitarbQstCodeHist.fk_kanton as QstCodeHistKantonKey," +
                   "	sal_mitarbQstCodeHist.Key_mitarbQst QstCodeHistKey," +
                   "	sal_mitarbQstCodeHist.Kinder as QstCodeHistKinder," +
                   "	sal_mitarbQstCodeHist.Sonderfall as QstSonderfall," +
                   "	sal_mitarbQstCodeHist.QstCode as QstCode," +
                   "	sal_mitarbQstCodeHist.FK_Mitarbeiter as MitarbeiterKey," +
                   "	sal_mitarbqstcodehist.NachzahlungAlsKorr AS NachzahlungAlsKorr," +
                   "	sal_mitarbqstcodehist.CrossborderValidAsOf AS CrossborderValidAsOf," +
                   "	sal_mitarbqstcodehist.FK_Filiale AS FkFiliale," +
                   "	sal_mitarbqstcodehist.fk_qstort AS FkQstOrt," +
                   "	sal_mitarbqstcodehist.PlaceOfBirth AS PlaceOfBirth," +
                   "	sal_mitarbqstcodehist.TaxID As TaxID," +
                   "	sal_jahr.Key_Jahr as KeyJahr," +
                   "	sal_jahr.FK_PersStelle as StelleKey," +
                   "	sal_jahr.Betrag as Betrag," +
                   "	sal_jahr.Fixiert as Fixiert," +
                   "	sal_jahr.FK_LohnLauf as LohnlaufKey," +
                   "	sal_jahr.fk_vorerfassung as VorerfassungsKey," +
                   "	sal_jahr.Ansatz," +
                   "	sal_jahr.Einheit as Einheit," +
                   "	sal_xxmitarbeiterstelle.Stelle_Eintritt as Stelle_Eintritt," +
                   "	sal_xxmitarbeiterstelle.Stelle_Austritt as Stelle_Austritt," +
                   "	sal_xxmitarbeiterstelle.workingType as WorkingType," +
                   "	sal_xxmitarbeiterstelle.austrittaufheben as NachzahlungNachAustritt," +
                   "	sal_lohnarten.Key_Lohnart as KeyLohnart," +
                   "	sal_lohnarten.TypJahresAuswertung as TypJahresAuswertung,   " +
                   "sal_lohnarten.b_abzug as Deduction, " +
                   "	sal_mitarbeiter_h.FK_Ausweis as [Certificate]," +
                   "	sal_mitarbeiter_h.Ausweis_von as CertificateFrom," +
                   "	sal_mitarbeiter_h.Ausweis_bis as CertificateTill," +
                   "	sal_ortschaften.land as DomicileCountry," +
                   "	sal_ortschaften.ort as DomicileLocation," +
                   "	sal_ortschaften.plz as DomicilePlz," +
                   "	sal_jahrberkoord.fk_vers as InsuranceId," + 
                   "    sal_jahrberkoord.VersTyp as VersTyp " +
                   "  from sal_firmaLohnlaeufe " +
                   "  INNER join sal_jahr " +
                   "		on sal_firmaLohnlaeufe.key_Lohnlauf  = sal_jahr.fk_lohnlauf " +
                   $"		AND sal_jahr.FK_Pers = {employeeId}" +
                   "  INNER join sal_lohnarten " +
                   "		on sal_jahr.FK_Lohnart = sal_lohnarten.Key_Lohnart " +
                   "  INNER join sal_xxmitarbeiterstelle " +
                   "			on sal_xxmitarbeiterstelle.Key_MaStelle = sal_jahr.FK_PersStelle" +
                   "			AND sal_xxmitarbeiterstelle.FK_Mitarbeiter = sal_jahr.FK_Pers" +
                   "  INNER join sal_mitarbQstCodeHist" +
                   "		on sal_firmaLohnlaeufe.key_Lohnlauf = sal_mitarbQstCodeHist.fk_lohnlauf" +
                   $"		AND sal_mitarbQstCodeHist.FK_Mitarbeiter = {employeeId}" +
                   "		AND sal_mitarbQstCodeHist.fk_qst > 0 " +
                   "  LEFT join sal_mitarbeiteradressen " +
                   "        ON sal_mitarbeiteradressen.fk_mitarbeiter = sal_jahr.fk_pers " +
                   $"      AND sal_mitarbeiteradressen.fk_adresstyp = {Convert.ToInt32(AdressTyp.Adresse)} " +
                   "  INNER JOIN sal_ortschaften " +
                   "        ON sal_ortschaften.key_plzortnr = sal_mitarbeiteradressen.fk_plzort " +
                   "  LEFT join sal_jahrberkoord on" +
                   "		sal_jahrberkoord.fk_jahr = sal_jahr.Key_Jahr " +
                   "  INNER join sal_mitarbeiter_h" +
                   "		on sal_mitarbeiter_h.fk_lohnlauf = sal_firmaLohnlaeufe.key_Lohnlauf" +
                   $"		AND sal_mitarbeiter_h.FK_Mitarbeiter = {employeeId}" +
                   "     AND sal_mitarbeiter_h.template = 0 " +
                   "		AND (" +
                   $"              sal_mitarbeiter_h.FK_Ausweis = {Convert.ToInt32(Certificate.XVDE)} OR sal_mitarbeiter_h.xborder = 1" +
                   "           ) " +
                   $"		AND (sal_mitarbeiter_h.Ausweis_von is NULL OR YEAR( sal_mitarbeiter_h.Ausweis_von) <= {date.Start.Year})" +
                   $"		AND( sal_mitarbeiter_h.Ausweis_bis is NULL OR YEAR( sal_mitarbeiter_h.Ausweis_bis) >= {date.Start.Year})" +
                   " where" +
                   $"  YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) <= {date.End.Year} " +
                   $"  and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) >= {date.Start.Year} " +
                   $"  and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) <= {date.End.Month} " +
                   $"  and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) >= {date.Start.Month} " +
                   "  AND ( " +
                   "     (sal_ortschaften.land = 'IT' AND" +
                   " sal_mitarbQstCodeHist.fk_kanton IN (" + string.Join(",", _italyRelevantCantons) + ")) AND" +
                   " DATALENGTH(TaxID) > 0" +
                   "     OR" +
                   "     sal_ortschaften.land IN (" + string.Join(",", _crossBorderCountriesWithoutItaly.Select(x => "'" + x + "'")) + ")" +
                   "  )";
        }

        /// <summary>
        /// Gets the keys of BVG-relevant employees for the year from the annual-salary DAO and
        /// loads and converts them.
        /// </summary>
        private List<IEmployee> GetBvgRelevanteMitarbeiter(int year)
        {
            var mitarbeiterKeys = _jahrDao.GetBvgRelevanteMitarbeiter(year).ToList();
            return _mitarbeiterDao.ByPKs(mitarbeiterKeys).ConvertAll(x => _modelConverter.Convert(x));
        }

        /// <summary>
        /// Returns the employees relevant for QST in the range: non-template employees with an
        /// active employment overlapping the range and a QST history (fk_qst above 0) in a payroll
        /// run dated in the range, plus employees with a supplementary-payment correction in such a
        /// run. Results are cached per range.
        /// </summary>
        public List<IEmployee> GetQstRelevantMitarbeiter(IRange<System.DateTime> date)
        {
            if (_qstRelevantMitarbeiter.TryGetValue(date, out var mitarbeiter))
                return mitarbeiter;

            // The entry test passes when the entry year is before the end year, or the entry falls
            // in the end year no later than the end month; for a range ending June 2024, an entry
            // in 2023 or in May 2024 passes and one in July 2024 does not. The exit test works the
            // same way against the start, and an open exit or the austrittaufheben flag always
            // passes.
            var query =
                " SELECT DISTINCT( sal_mitarbeiter.key_mitarbeiter )  AS MitarbeiterKey " +
                " FROM   sal_mitarbeiter   " +
                "   INNER JOIN sal_xxmitarbeiterstelle ON sal_xxmitarbeiterstelle.fk_mitarbeiter = sal_mitarbeiter.key_mitarbeiter   " +
                "   INNER JOIN sal_mitarbQstCodeHist ON sal_mitarbQstCodeHist.fk_mitarbeiter = sal_mitarbeiter.key_mitarbeiter  " +
                "   INNER JOIN sal_firmaLohnlaeufe ON sal_firmaLohnlaeufe.key_Lohnlauf = sal_mitarbQstCodeHist.fk_lohnlauf " +

                " WHERE  sal_mitarbeiter.template = 0 " +
                $"       AND ( Year(sal_xxmitarbeiterstelle.stelle_eintritt) < {date.End.Year} " +
                $"              OR ( Month(sal_xxmitarbeiterstelle.stelle_eintritt) <= {date.End.Month} " +
                $"                   AND Year(sal_xxmitarbeiterstelle.stelle_eintritt) = {date.End.Year} ) ) " +
                "       AND ( ( sal_xxmitarbeiterstelle.stelle_austritt IS NULL " +
                "                 OR sal_xxmitarbeiterstelle.austrittaufheben = 1 ) " +
                $"              OR Year(sal_xxmitarbeiterstelle.stelle_austritt) > {date.Start.Year} " +
                $"              OR ( Month(sal_xxmitarbeiterstelle.stelle_austritt) >= {date.Start.Month} " +
                $"                   AND Year(sal_xxmitarbeiterstelle.stelle_austritt) = {date.Start.Year} ) ) " +
                "       AND ( sal_xxmitarbeiterstelle.stelle_aktiv = 1 ) " +
                $" and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) <= {date.End.Year} " +
                $" and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) >= {date.Start.Year} " +
                $" and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) >= {date.Start.Month} " +
                $" and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) <= {date.End.Month} " +
                " and sal_mitarbQstCodeHist.fk_qst > 0 ";

            if (InputParams.QstCanton.HasValue)
            {
                // This canton filter is added before the UNION, so it narrows only the first
                // select.
                query += $" AND fk_kanton = {InputParams.QstCanton.Value} ";
            }

            // UNION merges the two key lists without duplicates, and the single column takes its
            // name MitarbeiterKey from the first select.
            query +=
                 " UNION " +
                " select distinct(sal_mitarbQstKorr.FK_Mitarbeiter) " +
                " from sal_mitarbQstKorr " +
                "inner join sal_firmaLohnlaeufe " +
                "   on sal_firmaLohnlaeufe.key_Lohnlauf = sal_mitarbQstKorr.fk_lohnlauf " +
                $"where KorrekturTyp = {(int)QSTKorrekturTyp.KorrekturNachzahlung} " +
                $"and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) <= {date.End.Year} " +
                $"and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) >= {date.Start.Year} " +
                $"and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) <= {date.End.Month} " +
                $"and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) >= {date.Start.Month} ";

            if (InputParams.QstCanton.HasValue)
            {
                // The second canton filter narrows the correction select, so both parts are
                // filtered by the same canton.
                query += $" AND fk_kanton = {InputParams.QstCanton.Value} ";
            }

            var data = XpoDefault.Session.ExecuteQueryWithMetadata(query);
            var columnNames = data.ResultSet[0].ColumnNames();

            // This early return happens before the Add below, so an empty result is not cached and
            // the query runs again on the next call with the same range.
            if (data.ResultSet[1].Rows.All(x => x.Values.IsNullOrEmpty()))
                return new List<IEmployee>();

            var mitarbeiterKeys =
                data.ResultSet[1].Rows.Where(row => row.Values.IsNotNullOrEmpty() && row.Values[columnNames["MitarbeiterKey"]] != null)
                    .Select(row => (int)row.Values[columnNames["MitarbeiterKey"]]).ToList();

            var result = _mitarbeiterDao.ByPKs(mitarbeiterKeys).ConvertAll(x => _modelConverter.Convert(x));
            // Only non-empty results reach the cache; a later call with an equal range key returns
            // this same list instance.
            _qstRelevantMitarbeiter.Add(date, result);
            return result;
        }

        /// <summary>
        /// Returns the employee's first cached address flagged as the payroll sheet address, or
        /// null when the cache has no addresses for the employee or none of them is flagged.
        /// </summary>
        public IEmployeeAddress LohnblattAdresse(IEmployee key)
            => _adressenCache.Get(key.Id)?.FirstOrDefault(x => x.IsPayrollSheetAddress);
    }
}
