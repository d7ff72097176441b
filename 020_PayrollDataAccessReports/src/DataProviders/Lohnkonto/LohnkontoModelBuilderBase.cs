/*
 * Provides the shared base for builders that produce LohnkontoPersonModel report data. The fluent
 * setters only store report options in protected fields, and Year also derives a
 * whole-calendar-year date range. Two helpers build SQL text over sal_jahr and its joined
 * position, location, coordination and Lohnart tables. One counts distinct employees and the other
 * returns the per-row salary data; both use the same joins, date filter and optional filters, so
 * the count and the rows describe the same set. The options have to be set, and Year called,
 * before the stored fields are passed to the query helpers.
 */
using Commons;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;
using System.Collections.Generic;

namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto
{
    public abstract class LohnkontoModelBuilderBase :
        SimpleTrackeableBuilder<LohnkontoPersonModel>,
        API.IReportModelBuilder<LohnkontoPersonModel, Company>
    {
        /// <summary>
        /// Exposes the LOHNSTATUS member of LohncodePerson as a plain int constant, so it can be
        /// used where an integer key is expected.
        /// </summary>
        public const int LOHNSTATUS_KEY_LOHNCODEPERSON = (int)LohncodePerson.LOHNSTATUS;

        protected Language _language;
        protected bool _showHilfslohnarten;
        protected bool _showZero;
        protected bool _mitRekap;
        /// <summary>
        /// The stored employee list; both query helpers treat a null or empty list as no
        /// restriction on employees.
        /// </summary>
        protected List<int> _selection;
        protected int _year;
        /// <summary>
        /// Assigned only by Year, so it stays null until Year has been called at least once.
        /// </summary>
        protected Range<System.DateTime> _dateRange;
        /// <summary>
        /// Abteilung, Arbeitsort and Lohnstatus are nullable, and the query helpers add a filter
        /// only for a non-null value.
        /// </summary>
        protected int? _abteilung;
        protected int? _arbeitsort;
        protected int? _lohnstatus;

        /// <summary>
        /// Empty virtual hook that derived builders can override; the base does no setup here.
        /// </summary>
        public virtual void Init()
        {
        }

        /// <summary>
        /// Each setter stores its argument unchanged and returns this, so options can be chained in
        /// any order before the data is built.
        /// </summary>
        public LohnkontoModelBuilderBase Language(Language language)
        {
            _language = language;
            return this;
        }

        public LohnkontoModelBuilderBase ShowHilfslohnarten(bool show)
        {
            _showHilfslohnarten = show;
            return this;
        }

        public LohnkontoModelBuilderBase Abteilung(int? abteilung)
        {
            _abteilung = abteilung;
            return this;
        }

        public LohnkontoModelBuilderBase Arbeitsort(int? arbeitsort)
        {
            _arbeitsort = arbeitsort;
            return this;
        }

        public LohnkontoModelBuilderBase Lohnstatus(int? lohnstatus)
        {
            _lohnstatus = lohnstatus;
            return this;
        }

        public LohnkontoModelBuilderBase ShowZero(bool showZero)
        {
            _showZero = showZero;
            return this;
        }

        public LohnkontoModelBuilderBase MitRekap(bool mitRekap)
        {
            _mitRekap = mitRekap;
            return this;
        }

        /// <summary>
        /// Only the list reference is kept, so later changes to the caller's list are seen by this
        /// builder.
        /// </summary>
        public LohnkontoModelBuilderBase MitarbeiterSelection(List<int> selection)
        {
            _selection = selection;
            return this;
        }

        /// <summary>
        /// Virtual so derived builders can add year-dependent setup. For example, Year(2023) gives
        /// a range from 2023-01-01 to 2023-12-31, both at midnight; the query helpers read only the
        /// year and month of these dates.
        /// </summary>
        public virtual LohnkontoModelBuilderBase Year(int year)
        {
            _year = year;
            _dateRange = new Range<System.DateTime>
            {
                Start = new System.DateTime(_year, 1, 1),
                End = new System.DateTime(_year, 12, 31)
            };
            return this;
        }

        /// <summary>
        /// This query returns the employee count, that have salary between date.Start and date.End.
        /// Use this query in combination with SalaryExtendedQuery to get the model values.
        /// The query can be filtered by arbeitsort,lohnstatus, abteilung:
        /// </summary>
        /// <returns>query for mitarbeiter count</returns>
        protected string EmployeeCountQuery(IRange<System.DateTime> date, List<int> mitarbeiterPKs, int? abteilung, int? arbeitsort, int? lohnstatus, bool showHilfsLohnarten)
        {
            // Counts each FK_Pers once, however many salary rows the person has. The left outer
            // joins keep salary rows that have no sal_jahrberkoord or sal_lohncodeHist entry. The
            // subquery keeps only the sal_burstelle row with the latest Von on or before the
            // salary date, so each salary row is matched to one location. The year and month
            // bounds are compared separately; for a range from 2023-03-01 to 2023-06-30, only rows
            // in months 3 to 6 of 2023 pass.
            string query = "select count ( distinct sal_jahr.FK_Pers) " +
                               "from sal_jahr " +
                               "left outer join sal_jahrberkoord on sal_jahr.Key_Jahr = sal_jahrberkoord.fk_jahr " +
                               "inner join sal_lohnarten on sal_jahr.FK_Lohnart = sal_lohnarten.Key_Lohnart " +
                               "inner join sal_xxmitarbeiterstelle on sal_jahr.FK_PersStelle = sal_xxmitarbeiterstelle.Key_MaStelle " +
                               "inner join sal_burstelle  on sal_xxmitarbeiterstelle.Key_MaStelle = sal_burstelle.fk_Stelle_Key " +
                               "inner join sal_bur on sal_burstelle.fk_bur = sal_bur.BUR_ID " +
                               "inner join sal_ortschaften on sal_bur.PLZOrt_ID = sal_ortschaften.key_plzortnr " +
                               "left outer join sal_lohncodeHist on sal_jahrberkoord.fk_lchist = sal_lohncodeHist.key_lohncodeHist " +
                               $"where YEAR(sal_jahr.datum) <= {date.End.Year} " +
                               $"and YEAR(sal_jahr.datum) >= {date.Start.Year} " +
                               $"and MONTH(sal_jahr.datum) <= {date.End.Month} " +
                               $"and MONTH(sal_jahr.datum) >= {date.Start.Month} " +
                               " AND sal_burstelle.BURStell_ID =  ( " +
                               "\tselect top 1 BURStell_ID from sal_burstelle " +
                               "\tWHERE fk_Stelle_Key = sal_xxmitarbeiterstelle.Key_MaStelle" +
                               "   AND sal_burstelle.Von <= sal_jahr.datum " +
                               "\tORDER BY sal_burstelle.Von DESC " +
                               " )";
            

            // The employee filter is appended only for a non-empty list, and GetInClause supplies
            // its own leading AND.
            if (mitarbeiterPKs.IsNotNullOrEmpty())
            {
                query += $"{GetInClause(" sal_jahr.FK_Pers in ", mitarbeiterPKs)}";
            }
            // The nullable filter values are formatted straight into the SQL text as integers.
            if (abteilung != null)
            {
                query += $" and sal_xxmitarbeiterstelle.FK_Abteilung = {abteilung.Value} ";
            }
            if (arbeitsort != null)
            {
                query += $" and sal_ortschaften.key_plzortnr = {arbeitsort.Value} ";
            }
            if (lohnstatus != null)
            {
                query += $" and sal_xxmitarbeiterstelle.FK_Lohnstatus = {lohnstatus.Value} ";
            }
            // When auxiliary Lohnarten are hidden, rows whose Lohnart has b_hilfslohnart set are
            // left out of the count.
            if (!showHilfsLohnarten)
            {
                query += $" and sal_lohnarten.b_hilfslohnart = 0";
            }

            return query;
        }

        /// <summary>
        /// Makes one IN list for each group returned by ChunkBy(500), joins the lists with OR, and
        /// wraps the result in a leading AND. For one group holding 1, 2 and 3 with clause "
        /// sal_jahr.FK_Pers in ", it returns " AND ( sal_jahr.FK_Pers in  (1, 2, 3))". Both helpers
        /// call it only for non-empty lists.
        /// </summary>
        protected static string GetInClause(string clause, List<int> entries)
        {
            List<string> chunks = new List<string>();
            foreach (var pt in entries.ChunkBy(500))
            {
                chunks.Add(clause + " (" + string.Join(", ", pt) + ")");
            }

            return " AND (" + string.Join(" OR ", chunks) + ")";
        }

        /// <summary>
        /// This query used gets the salary data, that has to be processed by the model builders
        /// The query can be filtered by arbeitsort,lohnstatus, abteilung
        /// </summary>
        /// <returns>query for salary data</returns>
        protected static string SalaryExtendedQuery(IRange<System.DateTime> date, List<int> mitarbeiterPKs, 
            int? abteilung, int? arbeitsort, int? lohnstatus, bool showHilfsLohnarten)
        {
            // Selects the salary, position, location, coordination and Lohnart flag columns under
            // aliases, plus the four bezeichnung columns. Because of the left outer joins, the
            // sal_jahrberkoord and sal_lohncodeHist columns can be NULL. The FROM and WHERE text
            // matches EmployeeCountQuery, and the two have to be changed together or the count
            // will no longer match the rows.
            string query = "select sal_jahrberkoord.VersTyp," +
                          "sal_jahrberkoord.VersCtrl," +
                          "sal_lohncodeHist.Von," +
                          "sal_lohncodeHist.Bis," +
                          "sal_xxmitarbeiterstelle.austrittaufheben as IsNachzahlungNachAustritt," +
                          "sal_xxmitarbeiterstelle.FK_Abteilung as AbteilungsKey," +
                          "sal_ortschaften.key_plzortnr as ArbeitsortKey," +
                          "sal_xxmitarbeiterstelle.FK_Lohnstatus as LohnstatusNr," +
                          "sal_jahr.Key_Jahr as KeyJahr," +
                          "sal_jahr.Einheit as Einheit, " +
                          "sal_jahr.FK_Pers as MitarbeiterKey," +
                          "sal_jahr.FK_PersStelle as StelleKey," +
                          "sal_jahr.Betrag as Betrag," +
                          "sal_jahr.Fixiert as Fixiert," +
                          "sal_jahr.FK_LohnLauf as LohnlaufKey," +
                          "sal_jahr.datum as Abrechnungsdatum," +
                          "sal_jahr.fk_vorerfassung as VorerfassungsKey, " +
                          "sal_jahr.Ansatz, " +
                          "sal_xxmitarbeiterstelle.Stelle_Eintritt as Stelle_Eintritt," +
                          "sal_xxmitarbeiterstelle.Stelle_Austritt as Stelle_Austritt," +
                          "sal_jahrberkoord.key_jahrberkoor as KeyJahrBerKoord," +
                          "sal_jahrberkoord.fk_vers as VersicherungKey," +
                          "sal_jahrberkoord.IsUeberschuss as Ueberschuss," +
                          "sal_jahrberkoord.Lohncode as Lohncode," +
                          "sal_lohnarten.Key_Lohnart as KeyLohnart," +
                          "sal_lohnarten.b_immersichtbar as IsAlwaysVisible," +
                          "sal_lohnarten.b_unsichtbar as IsInvisible," +
                          "sal_lohnarten.b_basislohnart as IsBase," +
                          "sal_lohnarten.b_hilfslohnart as IsAuxiliary," +
                          "sal_lohnarten.TypJahresAuswertung as TypJahresAuswertung," +
                          "sal_lohnarten.bezeichnung0, sal_lohnarten.bezeichnung1, sal_lohnarten.bezeichnung2, sal_lohnarten.bezeichnung3 " +
                "from sal_jahr " +
                "left outer join sal_jahrberkoord on sal_jahr.Key_Jahr = sal_jahrberkoord.fk_jahr " +
                "inner join sal_lohnarten on sal_jahr.FK_Lohnart = sal_lohnarten.Key_Lohnart " +
                "inner join sal_xxmitarbeiterstelle on sal_jahr.FK_PersStelle = sal_xxmitarbeiterstelle.Key_MaStelle " +
                "inner join sal_burstelle  on sal_xxmitarbeiterstelle.Key_MaStelle = sal_burstelle.fk_Stelle_Key " +
                "inner join sal_bur on sal_burstelle.fk_bur = sal_bur.BUR_ID " +
                "inner join sal_ortschaften on sal_bur.PLZOrt_ID = sal_ortschaften.key_plzortnr " +
                "left outer join sal_lohncodeHist on sal_jahrberkoord.fk_lchist = sal_lohncodeHist.key_lohncodeHist " +
                $"where YEAR(sal_jahr.datum) <= {date.End.Year} " +
                $"and YEAR(sal_jahr.datum) >= {date.Start.Year} " +
                $"and MONTH(sal_jahr.datum) <= {date.End.Month} " +
                $"and MONTH(sal_jahr.datum) >= {date.Start.Month} " +
                " AND sal_burstelle.BURStell_ID =  ( " +
                "\tselect top 1 BURStell_ID from sal_burstelle " +
                "\tWHERE fk_Stelle_Key = sal_xxmitarbeiterstelle.Key_MaStelle" +
                "   AND sal_burstelle.Von <= sal_jahr.datum " +
                "\tORDER BY sal_burstelle.Von DESC " +
                " )";

            // Appends the same optional filters, in the same order, as EmployeeCountQuery.
            if (mitarbeiterPKs.IsNotNullOrEmpty())
            {
                query += $"{GetInClause(" sal_jahr.FK_Pers in ", mitarbeiterPKs)}";
            }

            if (abteilung != null)
            {
                query += $" and sal_xxmitarbeiterstelle.FK_Abteilung = {abteilung.Value} ";
            }
            if (arbeitsort != null)
            {
                query += $" and sal_ortschaften.key_plzortnr = {arbeitsort.Value} ";
            }
            if (lohnstatus != null)
            {
                query += $" and sal_xxmitarbeiterstelle.FK_Lohnstatus = {lohnstatus.Value} ";
            }
            if (!showHilfsLohnarten)
            {
                query += $" and sal_lohnarten.b_hilfslohnart = 0";
            }

            return query;
        }

        /// <summary>
        /// Groups of TypJahresAuswertung values that derived builders can test rows against. Here
        /// the group holds the KTG, UVK and UVZ amount types. The readonly modifier fixes only the
        /// list reference, so the contents can still be changed.
        /// </summary>
        protected readonly List<TypJahresAuswertung> _beitragKtgUvgz = new List<TypJahresAuswertung> { TypJahresAuswertung.KTG_BETRAG, TypJahresAuswertung.UVK_BETRAG, TypJahresAuswertung.UVZ_BETRAG };
        /// <summary>
        /// Holds the matching KTG, KTG_INCL, UVK and UVZ types, which are kept apart from the
        /// amount types above.
        /// </summary>
        protected readonly List<TypJahresAuswertung> _lohnKtgUvgz = new List<TypJahresAuswertung> { TypJahresAuswertung.KTG, TypJahresAuswertung.KTG_INCL, TypJahresAuswertung.UVK, TypJahresAuswertung.UVZ };
        /// <summary>
        /// Holds the three QST_TARIFCODE types: ANSAETZE, BRUTTO and BETRAG.
        /// </summary>
        protected readonly List<TypJahresAuswertung> _qstSumAuswertungen = new List<TypJahresAuswertung> { TypJahresAuswertung.QST_TARIFCODE_ANSAETZE, TypJahresAuswertung.QST_TARIFCODE_BRUTTO, TypJahresAuswertung.QST_TARIFCODE_BETRAG };
        /// <summary>
        /// A one-element group that holds only the UVG type.
        /// </summary>
        protected readonly List<TypJahresAuswertung> _lohnUvg = new List<TypJahresAuswertung> { TypJahresAuswertung.UVG };
    }
}
