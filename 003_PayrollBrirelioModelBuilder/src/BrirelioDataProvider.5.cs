/*
 * Reads payroll entries and insurance keys for the model builder and shapes them into model
 * objects. Two builders produce SQL text for one employee's entries in a date range, and the
 * insurance-key helpers either filter the in-memory canton mappings or run a query. The queries
 * run on the default XPO session, and GetSalaryExtendedFromQuery turns each result row into one
 * SalaryExtended. FindFAKMapping then picks the FAK location mapping for such a salary. The shared
 * inputs are InputParams, the canton and FAK mapping fields, and the _useFakVerband switch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Commons;
using DevExpress.Xpo.DB;
using Payroll.DataAccess.Extensions;
using Payroll.Model.Impl;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using StructureMap;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider : IBrirelioDataProvider
    {
        /// <summary>
        /// Builds the set of FAK insurance keys from the in-memory canton mappings. It keeps only
        /// keys whose canton appears among the position cantons, whose key is not 0, and whose
        /// person code is FakKollektiv or FakParitaet. For example, position cantons {1, 2} and
        /// insurance mappings (1, key 10, FakKollektiv), (2, key 0, FakParitaet), (3, key 11,
        /// FakKollektiv) yield {10}. The set collapses duplicate keys.
        /// </summary>
        private HashSet<int> GetFakVersicherungen()
        {
            // Distinct here is lazy, so the Where below enumerates the position cantons again for
            // every insurance mapping it tests.
            var kantonsIds = _stelleKantonMappings.Select(x => x.KantonKey).Distinct();
            var filter = new List<LohncodePerson> { LohncodePerson.FakKollektiv, LohncodePerson.FakParitaet };

            return _versKantonMappings
                .Where(x => kantonsIds.Contains(x.KantonKey) && x.VersicherungKey != 0 && filter.Contains(x.LohncodePerson))
                .Select(x => x.VersicherungKey).ToHashSet();
        }

        /// <summary>
        /// Returns the keys of insurance rows that have the given VersTyp and belong to a canton
        /// found through the payroll runs in InputParams.Date. A run counts only if it has a QST
        /// code history row with fk_qst &gt; 0 and a matching sal_jahr entry for the same employee
        /// and run. The inner join to sal_jahr compares the history columns, and "Key_Jahr is not
        /// null" repeats that requirement.
        /// </summary>
        private HashSet<int> GetQstVersicherungen()
        {
            // load all kantons which are used.
            // then select the vers of the kanton which have VersTyp == 5010

            var query =
                "select distinct key_versicherung " +
                             "from sal_versicherungen " +
                            "where FK_Kanton in (" +
                                        "select distinct(fk_kanton) " +
                                  	            "from sal_firmaLohnlaeufe   " +
                                                    "left join sal_mitarbQstCodeHist  " +
                                                        "on sal_firmaLohnlaeufe.key_Lohnlauf = sal_mitarbQstCodeHist.fk_lohnlauf " +
                                                         "and sal_mitarbQstCodeHist.fk_qst > 0   " +
                                                   "inner join sal_jahr " +
                                                           "inner join sal_lohnarten " +
                                                            "on sal_jahr.FK_Lohnart = sal_lohnarten.Key_Lohnart  " +
                                                           " on sal_mitarbQstCodeHist.fk_lohnlauf = sal_jahr.fk_lohnlauf  " +
                                                        "and sal_mitarbQstCodeHist.FK_Mitarbeiter = sal_jahr.FK_Pers " +
                                                        "and sal_mitarbQstCodeHist.fk_qst > 0 " +
                                            $"WHERE   YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) <= {InputParams.Date.End.Year} " +
                                            $"and YEAR(sal_firmaLohnlaeufe.abrechnungsdatum) >= {InputParams.Date.Start.Year} " +
                                            $"and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) <= {InputParams.Date.End.Month} " +
                                            $"and MONTH(sal_firmaLohnlaeufe.abrechnungsdatum) >= {InputParams.Date.Start.Month} " +
                                             "and Key_Jahr is not null )" +
                             $"and VersTyp = {5010} ";
            // The query runs on the global default XPO session, not on a session owned by this
            // class. Year and month are bounded independently. A range from March 2023 to June
            // 2024 therefore admits only months 3 through 6 of 2023 and 2024.
            var data = DevExpress.Xpo.XpoDefault.Session.ExecuteQueryWithMetadata(query);

            // XPO's ExecuteQueryWithMetadata puts the column metadata in result set 0 and the data
            // rows in result set 1. ColumnNames turns the metadata into a lookup from column name
            // to position within a row.
            var metaData = data.ResultSet[0].ColumnNames();
            var result = new HashSet<int>();
            foreach (var row in data.ResultSet[1].Rows)
            {
                // This is an unboxing cast, so the column has to come back as a boxed int. The
                // HashSet drops repeats, which the SQL distinct already removes.
                result.Add((int) row.Values[metaData["key_versicherung"]]);
            }

            return result;
        }

        /// <summary>
        /// Builds the per-employee entry query used for statistics. It keeps only wage types whose
        /// StatistikKuerzel has a length above zero. Unlike SalaryExtendedQuery, it takes the date
        /// first, has no BUR/location joins, applies no InputParams filters and omits the Deduction
        /// column. Its remaining columns cover every column GetSalaryExtendedFromQuery reads.
        /// </summary>
        private string SalaryExtendedQuery4Stats(IRange<DateTime> date, int employeeId)
        {
            // The left outer joins keep an entry even when it has no coordination row, lohncode
            // history or certificate attributes, and those columns then come back null. An entry
            // with several sal_jahrberkoord rows appears once per row.
            var queryEXt =
                "select sal_jahrberkoord.VersTyp,sal_jahrberkoord.VersCtrl,sal_lohncodeHist.Von,sal_lohncodeHist.Bis,sal_jahr.Key_Jahr as KeyJahr,sal_jahr.Einheit as Einheit, sal_jahr.FK_Pers as MitarbeiterKey,sal_jahr.FK_PersStelle as StelleKey,sal_jahr.Betrag as Betrag,sal_jahr.Fixiert as Fixiert,sal_jahr.FK_LohnLauf as LohnlaufKey,sal_jahr.datum as Abrechnungsdatum,sal_jahr.fk_vorerfassung as VorerfassungsKey, sal_jahr.Ansatz, sal_xxmitarbeiterstelle.Stelle_Eintritt as Stelle_Eintritt,sal_xxmitarbeiterstelle.Stelle_Austritt as Stelle_Austritt,sal_xxmitarbeiterstelle.workingType as WorkingType, sal_jahrberkoord.key_jahrberkoor as KeyJahrBerKoord,sal_jahrberkoord.fk_vers as VersicherungKey,sal_jahrberkoord.IsUeberschuss as Ueberschuss,sal_jahrberkoord.Lohncode as Lohncode,sal_lohnarten.Key_Lohnart as KeyLohnart,sal_lohnarten.TypJahresAuswertung as TypJahresAuswertung,sal_lohnarten.StatistikKuerzel as StatistikKuerzel, sal_lohnarten.bezeichnung0, sal_lohnarten.bezeichnung1, sal_lohnarten.bezeichnung2, sal_lohnarten.bezeichnung3, sal_lohnarten.QSTKorr, sal_lohnarten.b_pflichtbvg as IsBvgPflichtig, sal_lohnarten.b_BVGRueck as IsBvgRückwirkend, sal_lohnarten.FaktorBVG as BvgFaktor, sal_lauweis_loa.LA_1, sal_lauweis_loa.LA_21, sal_lauweis_loa.LA_22, sal_lauweis_loa.LA_23, sal_lauweis_loa.LA_3, sal_lauweis_loa.LA_4, sal_lauweis_loa.LA_5, sal_lauweis_loa.LA_6, sal_lauweis_loa.LA_7, sal_lauweis_loa.LA_8, sal_lauweis_loa.LA_9, sal_lauweis_loa.LA_101, sal_lauweis_loa.LA_102, sal_lauweis_loa.LA_11, sal_lauweis_loa.LA_12, sal_lauweis_loa.LA_1311, sal_lauweis_loa.LA_1312, sal_lauweis_loa.LA_1321, sal_lauweis_loa.LA_1322, sal_lauweis_loa.LA_1323, sal_lauweis_loa.LA_133, sal_lauweis_loa.bemerkung, sal_lauweis_loa.LA_14, sal_lauweis_loa.LA_15, sal_lauweis_loa.LA_F, sal_lauweis_loa.LA_G, sal_lauweis_loa.LA_14_Bezeichnung0, sal_lauweis_loa.LA_14_Bezeichnung1, sal_lauweis_loa.LA_14_Bezeichnung2, sal_lauweis_loa.LA_14_Bezeichnung3, sal_lauweis_loa.LA_15_Bezeichnung0, sal_lauweis_loa.LA_15_Bezeichnung1, sal_lauweis_loa.LA_15_Bezeichnung2, sal_lauweis_loa.LA_15_Bezeichnung3 from sal_jahr left outer join sal_jahrberkoord on sal_jahr.Key_Jahr = sal_jahrberkoord.fk_jahr inner join sal_lohnarten on sal_jahr.FK_Lohnart = sal_lohnarten.Key_Lohnart inner join sal_xxmitarbeiterstelle on sal_jahr.FK_PersStelle = sal_xxmitarbeiterstelle.Key_MaStelle left outer join sal_lohncodeHist on sal_jahrberkoord.fk_lchist = sal_lohncodeHist.key_lohncodeHist left outer join sal_lauweis_loa on sal_lauweis_loa.fk_loa = sal_jahr.FK_Lohnart " 
                +  $"where YEAR(sal_jahr.datum) <= {date.End.Year} "
                +  $"and YEAR(sal_jahr.datum) >= {date.Start.Year} " 
                +  $"and MONTH(sal_jahr.datum) <= {date.End.Month} "
                +  $"and MONTH(sal_jahr.datum) >= {date.Start.Month} "
                +  $"and sal_jahr.FK_Pers = {employeeId} "
                + "and  DATALENGTH(StatistikKuerzel) > 0 ";

            // The text ends with a WHERE condition and a trailing space, so a caller can append
            // further "and ..." clauses.
            return queryEXt;
        }

        /// <summary>
        /// Builds the main per-employee entry query for the date range. It also applies any
        /// department, location or salary-status filter set in InputParams. The inner joins through
        /// sal_burstelle, sal_bur and sal_ortschaften drop entries whose position has no BUR
        /// location.
        /// </summary>
        private string SalaryExtendedQuery(int employeeId, IRange<DateTime> date)
        {
            // The correlated subquery ties each entry to one sal_burstelle row, the one with the
            // latest Von on or before the entry date. With rows from 2022-01-01 and 2023-07-01, an
            // entry dated 2023-09-30 matches the 2023-07-01 row. An entry dated before every Von
            // gets no row and is dropped.
            var queryEXt =
                "select sal_jahrberkoord.VersTyp,sal_jahrberkoord.VersCtrl,sal_lohncodeHist.Von,sal_lohncodeHist.Bis,sal_jahr.Key_Jahr as KeyJahr,sal_jahr.Einheit as Einheit, sal_jahr.FK_Pers as MitarbeiterKey,sal_jahr.FK_PersStelle as StelleKey,sal_jahr.Betrag as Betrag,sal_jahr.Fixiert as Fixiert,sal_jahr.FK_LohnLauf as LohnlaufKey,sal_jahr.datum as Abrechnungsdatum,sal_jahr.fk_vorerfassung as VorerfassungsKey, sal_jahr.Ansatz, sal_xxmitarbeiterstelle.Stelle_Eintritt as Stelle_Eintritt,sal_xxmitarbeiterstelle.Stelle_Austritt as Stelle_Austritt,sal_xxmitarbeiterstelle.workingType as WorkingType, sal_jahrberkoord.key_jahrberkoor as KeyJahrBerKoord,sal_jahrberkoord.fk_vers as VersicherungKey,sal_jahrberkoord.IsUeberschuss as Ueberschuss,sal_jahrberkoord.Lohncode as Lohncode,sal_lohnarten.Key_Lohnart as KeyLohnart,sal_lohnarten.TypJahresAuswertung as TypJahresAuswertung,sal_lohnarten.StatistikKuerzel as StatistikKuerzel, sal_lohnarten.bezeichnung0, sal_lohnarten.bezeichnung1, sal_lohnarten.bezeichnung2, sal_lohnarten.bezeichnung3, sal_lohnarten.b_abzug as Deduction, sal_lohnarten.QSTKorr, sal_lohnarten.b_pflichtbvg as IsBvgPflichtig, sal_lohnarten.b_BVGRueck as IsBvgRückwirkend, sal_lohnarten.FaktorBVG as BvgFaktor, sal_lauweis_loa.LA_1, sal_lauweis_loa.LA_21, sal_lauweis_loa.LA_22, sal_lauweis_loa.LA_23, sal_lauweis_loa.LA_3, sal_lauweis_loa.LA_4, sal_lauweis_loa.LA_5, sal_lauweis_loa.LA_6, sal_lauweis_loa.LA_7, sal_lauweis_loa.LA_8, sal_lauweis_loa.LA_9, sal_lauweis_loa.LA_101, sal_lauweis_loa.LA_102, sal_lauweis_loa.LA_11, sal_lauweis_loa.LA_12, sal_lauweis_loa.LA_1311, sal_lauweis_loa.LA_1312, sal_lauweis_loa.LA_1321, sal_lauweis_loa.LA_1322, sal_lauweis_loa.LA_1323, sal_lauweis_loa.LA_133, sal_lauweis_loa.bemerkung, sal_lauweis_loa.LA_14, sal_lauweis_loa.LA_15, sal_lauweis_loa.LA_F, sal_lauweis_loa.LA_G, sal_lauweis_loa.LA_14_Bezeichnung0, sal_lauweis_loa.LA_14_Bezeichnung1, sal_lauweis_loa.LA_14_Bezeichnung2, sal_lauweis_loa.LA_14_Bezeichnung3, sal_lauweis_loa.LA_15_Bezeichnung0, sal_lauweis_loa.LA_15_Bezeichnung1, sal_lauweis_loa.LA_15_Bezeichnung2, sal_lauweis_loa.LA_15_Bezeichnung3 from sal_jahr left outer join sal_jahrberkoord on sal_jahr.Key_Jahr = sal_jahrberkoord.fk_jahr inner join sal_lohnarten on sal_jahr.FK_Lohnart = sal_lohnarten.Key_Lohnart inner join sal_xxmitarbeiterstelle on sal_jahr.FK_PersStelle = sal_xxmitarbeiterstelle.Key_MaStelle inner join sal_burstelle  on sal_xxmitarbeiterstelle.Key_MaStelle = sal_burstelle.fk_Stelle_Key inner join sal_bur on sal_burstelle.fk_bur = sal_bur.BUR_ID inner join sal_ortschaften on sal_bur.PLZOrt_ID = sal_ortschaften.key_plzortnr left outer join sal_lohncodeHist on sal_jahrberkoord.fk_lchist = sal_lohncodeHist.key_lohncodeHist left outer join sal_lauweis_loa on sal_lauweis_loa.fk_loa = sal_jahr.FK_Lohnart " +
                $"where YEAR(sal_jahr.datum) <= {date.End.Year} "
                +  $"and YEAR(sal_jahr.datum) >= {date.Start.Year} " 
                +  $"and MONTH(sal_jahr.datum) <= {date.End.Month} "
                +  $"and MONTH(sal_jahr.datum) >= {date.Start.Month} "
                +  $"and sal_jahr.FK_Pers = {employeeId} "
                + " AND sal_burstelle.BURStell_ID =  ( " +
                         "select top 1 BURStell_ID from sal_burstelle " +
                         "WHERE fk_Stelle_Key = sal_xxmitarbeiterstelle.Key_MaStelle " +
                          "  AND sal_burstelle.Von <= sal_jahr.datum "   +
                         "ORDER BY sal_burstelle.Von DESC " +
                        " )";

            // Each optional filter starts with "and", so it extends the WHERE clause above. A null
            // key adds no condition. The filters combine, so setting all three narrows the result
            // to rows that meet every one.
            if (InputParams.AbteilungKey != null)
            {
                queryEXt += $"and sal_xxmitarbeiterstelle.FK_Abteilung = {InputParams.AbteilungKey.Value} ";
            }

            if (InputParams.PlzOrtKey != null)
            {
                // The location filter acts on the sal_ortschaften row reached through the BUR row
                // chosen by the subquery. It therefore tests the location in force at each entry's
                // date.
                queryEXt += $"and sal_ortschaften.key_plzortnr = {InputParams.PlzOrtKey.Value} ";
            }

            if (InputParams.LohnstatusNr != null)
            {
                queryEXt += $"and sal_xxmitarbeiterstelle.FK_Lohnstatus = {InputParams.LohnstatusNr.Value} ";
            }

            // Callers such as GetSalariesFromLastYear append more "and ..." fragments to the
            // returned text.
            return queryEXt;
        }

        /// <summary>
        /// Returns the previous year's entries for an employee, but only those booked on the last
        /// position held up to that year. That position must also have a leave date in the start
        /// year of the shifted range. If the position has no leave date, or left in another year,
        /// the result is empty.
        /// </summary>
        public List<SalaryExtended> GetSalariesFromLastYear(int mitarbeiterPk,
            IRange<DateTime> date)
        {
            var lastYear = date.PrevYear();
            // The position found here limits the entries by its Id through FK_PersStelle in the
            // appended conditions.
            var stelle = GetLetzteStelleBisJahr(mitarbeiterPk, lastYear);

            // The appended fragments start with "and" and continue the WHERE clause of
            // SalaryExtendedQuery. The InputParams filters and the BUR subquery still apply.
            var data = DevExpress.Xpo.XpoDefault.Session.ExecuteQueryWithMetadata(
                SalaryExtendedQuery(mitarbeiterPk, lastYear) +
                "and sal_xxmitarbeiterstelle.Stelle_Austritt is not null "+
                $"and YEAR(sal_xxmitarbeiterstelle.Stelle_Austritt) = {lastYear.Start.Year} " +
                               $"and sal_jahr.FK_PersStelle  = {stelle.Id} ");

            // The query above selects every column the row mapper reads, so it can map the result.
            return GetSalaryExtendedFromQuery(data);
        }

        /// <summary>
        /// Maps result set 1 row by row into SalaryExtended objects, resolving each column through
        /// the name lookup from result set 0. The output follows the row order, one object per row,
        /// so an entry with several coordination rows produces several objects with the same
        /// KeyJahr.
        /// </summary>
        private List<SalaryExtended> GetSalaryExtendedFromQuery(SelectedData data)
        {
            var metaData = data.ResultSet[0].ColumnNames();
            var result = new List<SalaryExtended>();
            foreach (SelectStatementResultRow row in data.ResultSet[1].Rows)
            {
                // Plain casts such as (int) and (double) unbox and need a non-null value of
                // exactly that type. The nullable casts are used for columns that the left joins
                // can leave empty.
                var jahrKey = (int)row.Values[metaData["KeyJahr"]];
                var mitarbeiterKey = (int)row.Values[metaData["MitarbeiterKey"]];
                // The employee record is loaded once per row. It is used only to derive
                // MitarbeiterGender below.
                var ma = GetMitarbeiter(mitarbeiterKey);
                var stelleKey = (int)row.Values[metaData["StelleKey"]];
                var betrag = (double)row.Values[metaData["Betrag"]];
                // Fixiert is true only when the stored value converts to 1, so 0 and any other
                // number give false.
                var fixiert = Convert.ToInt32(row.Values[metaData["Fixiert"]]) == 1;
                var lohnlaufKey = (int)row.Values[metaData["LohnlaufKey"]];
                var abrechnungsdatum = (DateTime)row.Values[metaData["Abrechnungsdatum"]];
                var von = (DateTime?)row.Values[metaData["Von"]];
                var bis = (DateTime?)row.Values[metaData["Bis"]];
                var eintrittStelle = (DateTime?)row.Values[metaData["Stelle_Eintritt"]];
                var austrittStelle = (DateTime?)row.Values[metaData["Stelle_Austritt"]];
                var keyJahrBerKoord = (int?)row.Values[metaData["KeyJahrBerKoord"]];
                var versicherungKey = (int?)row.Values[metaData["VersicherungKey"]];
                // Convert.ToBoolean accepts any convertible value, such as a bit read as bool or a
                // numeric flag.
                var überschuss = Convert.ToBoolean(row.Values[metaData["Ueberschuss"]]);
                var lohncode = ((string)row.Values[metaData["Lohncode"]]).SecureTrim();
                var keyLAA = (int)row.Values[metaData["KeyLohnart"]];
                // C# does not check an integer cast to an enum against the defined members, so any
                // stored number passes through. The value is always set even though the variable
                // is declared nullable.
                TypJahresAuswertung? typJahresAuswertung =
                    (TypJahresAuswertung)Convert.ToInt32(row.Values[metaData["TypJahresAuswertung"]]);
                var statistikKürzel = ((string)row.Values[metaData["StatistikKuerzel"]]).SecureTrim();
                // The gender comes from the employee record, not from the query row.
                var mitarbeiterGender = TypeConverters.ConvertGender(ma);
                var einheit = (double?)row.Values[metaData["Einheit"]];

                var loaBezeichnung = ((string)row.Values[metaData["bezeichnung0"]]).SecureTrim();
                var loaBezeichnung2 = ((string)row.Values[metaData["bezeichnung1"]]).SecureTrim();
                var loaBezeichnung3 = ((string)row.Values[metaData["bezeichnung2"]]).SecureTrim();
                var loaBezeichnung4 = ((string)row.Values[metaData["bezeichnung3"]]).SecureTrim();
                // QSTKorr, VorerfassungsKey and Ansatz use unboxing casts, so each must arrive
                // non-null with the exact type cast to.
                var qSTKorr = (int)row.Values[metaData["QSTKorr"]];

                var vorerfassungKey = (int) row.Values[metaData["VorerfassungsKey"]];
                var ansatz = (double) row.Values[metaData["Ansatz"]];
                var isBvgPflichtig = Convert.ToBoolean(row.Values[metaData["IsBvgPflichtig"]]);
                var isBvgRückwirkend = Convert.ToBoolean(row.Values[metaData["IsBvgRückwirkend"]]);
                var bvgFaktor = Convert.ToDouble(row.Values[metaData["BvgFaktor"]]);

                // VersTyp uses "as int?", so a null or a value of another type becomes null
                // instead of throwing. The certificate flags go through the ToBoolean extension,
                // and the text fields go through SecureTrim.
                result.Add(new SalaryExtended
                {
                    KeyJahr = jahrKey,
                    EmployeeId = mitarbeiterKey,
                    EmploymentId = stelleKey,
                    Amount = betrag,
                    Fixiert = fixiert,
                    SalaryCycle = new SalaryCycle
                    {
                        Id = lohnlaufKey,
                        AccountingDate = abrechnungsdatum
                    },
                    From = von,
                    To = bis,
                    EmploymentEntryDate = eintrittStelle,
                    EmploymentLeaveDate = austrittStelle,
                    KeyJahrBerKoord = keyJahrBerKoord,
                    VersicherungKey = versicherungKey,
                    VersTyp = row.Values[metaData["VersTyp"]] as int?,
                    Überschuss = überschuss,
                    Lohncode = lohncode,
                    KeyLohnart = keyLAA,
                    TypJahresAuswertung = typJahresAuswertung,
                    IsBvgPflichtig = isBvgPflichtig,
                    IsBvgRückwirkend = isBvgRückwirkend,
                    BvgFaktor = bvgFaktor,
                    StatistikKuerzel = statistikKürzel,
                    MitarbeiterGender = mitarbeiterGender,
                    Einheit = einheit,
                    LoaBezeichnung0 = loaBezeichnung,
                    LoaBezeichnung1 = loaBezeichnung2,
                    LoaBezeichnung2 = loaBezeichnung3,
                    LoaBezeichnung3 = loaBezeichnung4,
                    QstKorr = qSTKorr,
                    VorerfassungKey = vorerfassungKey,
                    Ansatz = ansatz,
                    LohnausweisAttributes = new LohnausweisAttributes
                    {
                        LA_1 = row.Values[metaData["LA_1"]].ToBoolean(),
                        LA_21 = row.Values[metaData["LA_21"]].ToBoolean(),
                        LA_22 = row.Values[metaData["LA_22"]].ToBoolean(),
                        LA_23 = row.Values[metaData["LA_23"]].ToBoolean(),
                        LA_3 = row.Values[metaData["LA_3"]].ToBoolean(),
                        LA_4 = row.Values[metaData["LA_4"]].ToBoolean(),
                        LA_5 = row.Values[metaData["LA_5"]].ToBoolean(),
                        LA_6 = row.Values[metaData["LA_6"]].ToBoolean(),
                        LA_7 = row.Values[metaData["LA_7"]].ToBoolean(),
                        LA_8 = row.Values[metaData["LA_8"]].ToBoolean(),
                        LA_9 = row.Values[metaData["LA_9"]].ToBoolean(),
                        LA_101 = row.Values[metaData["LA_101"]].ToBoolean(),
                        LA_102 = row.Values[metaData["LA_102"]].ToBoolean(),
                        LA_11 = row.Values[metaData["LA_11"]].ToBoolean(),
                        LA_12 = row.Values[metaData["LA_12"]].ToBoolean(),
                        LA_1311 = row.Values[metaData["LA_1311"]].ToBoolean(),
                        LA_1312 = row.Values[metaData["LA_1312"]].ToBoolean(),
                        LA_1321 = row.Values[metaData["LA_1321"]].ToBoolean(),
                        LA_1322 = row.Values[metaData["LA_1322"]].ToBoolean(),
                        LA_1323 = row.Values[metaData["LA_1323"]].ToBoolean(),
                        LA_133 = row.Values[metaData["LA_133"]].ToBoolean(),
                        Bemerkung = ((string)row.Values[metaData["bemerkung"]]).SecureTrim(),
                        LA_14 = row.Values[metaData["LA_14"]].ToBoolean(),
                        LA_15 = row.Values[metaData["LA_15"]].ToBoolean(),
                        LA_F = row.Values[metaData["LA_F"]].ToBoolean(),
                        LA_G = row.Values[metaData["LA_G"]].ToBoolean(),
                        LA_15_Bezeichnung0 = ((string)row.Values[metaData["LA_15_Bezeichnung0"]]).SecureTrim(),
                        LA_15_Bezeichnung1 = ((string)row.Values[metaData["LA_15_Bezeichnung1"]]).SecureTrim(),
                        LA_15_Bezeichnung2 = ((string)row.Values[metaData["LA_15_Bezeichnung2"]]).SecureTrim(),
                        LA_15_Bezeichnung3 = ((string)row.Values[metaData["LA_15_Bezeichnung3"]]).SecureTrim(),
                        LA_14_Bezeichnung0 = ((string)row.Values[metaData["LA_14_Bezeichnung0"]]).SecureTrim(),
                        LA_14_Bezeichnung1 = ((string)row.Values[metaData["LA_14_Bezeichnung1"]]).SecureTrim(),
                        LA_14_Bezeichnung2 = ((string)row.Values[metaData["LA_14_Bezeichnung2"]]).SecureTrim(),
                        LA_14_Bezeichnung3 = ((string)row.Values[metaData["LA_14_Bezeichnung3"]]).SecureTrim()
                    }
                });
            }

            return result;
        }

        /// <summary>
        /// Selects the FAK location mapping that applies to a salary. It looks up the mappings for
        /// the salary's EmploymentId and keeps those whose Von/Bis range contains the salary's
        /// AccountingDate. When _useFakVerband is set it keeps only FakParitaet entries, otherwise
        /// only FakKollektiv entries.
        /// </summary>
        public BurstelleMapping FindFAKMapping(SalaryExtended salary, IRange<DateTime> date)
        {
            // find the corret fak verwandschaft for specific date
            var mappings = _fakBurstelleStelleMappings.Get(salary.EmploymentId);
            // Stays null when no mappings exist for the position or none match. SingleOrDefault
            // also returns null on no match. It throws InvalidOperationException when more than
            // one matches, so the ranges of one type must not overlap for a position.
            BurstelleMapping currentMapping = null;
            if (_useFakVerband)
            {
                // For example, FakParitaet rows covering January to June and July to December,
                // with an accounting date of 31 August, select the second row.
                currentMapping =
                    mappings?.SingleOrDefault(x =>
                        salary.AccountingDate.InRange(x.Von, x.Bis) && (int)LohncodePerson.FakParitaet == x.VersicherungTyp);
            }
            else
            {
                // This branch applies the same date test but matches FakKollektiv instead of
                // FakParitaet.
                currentMapping =
                    mappings?.SingleOrDefault(x =>
                        salary.AccountingDate.InRange(x.Von, x.Bis) && (int)LohncodePerson.FakKollektiv == x.VersicherungTyp);
            }

            // Callers must handle a null result.
            return currentMapping;
        }
    }
}
