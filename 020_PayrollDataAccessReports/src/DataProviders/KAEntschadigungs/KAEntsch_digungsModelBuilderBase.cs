/*
 * Builds the SQL text for the short-time-work report of one payroll run. Callers set the run and
 * language through Init and optional filters through the chained setters, each of which returns
 * the same instance. A subclass's Build then calls BuildQuery to get the query. Init must run
 * before BuildQuery, or _lohnlauf stays 0 and the query selects run 0. Filters left null or empty
 * add no condition. The returned string reflects only the state held when BuildQuery is called.
 */
using Commons;
using Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs.Model;
using System.Collections.Generic;

namespace Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs
{
    public abstract class KAEntschädigungsModelBuilderBase
    {
        protected Language _language;

        private int _lohnlauf;

        /// <summary>
        /// Null means no department filter. The same holds for _arbeitsort and _lohnstatus, each
        /// checked on its own in BuildQuery.
        /// </summary>
        private int? _abteilung;

        private int? _arbeitsort;

        private int? _lohnstatus;

        /// <summary>
        /// Employee keys to keep; null or empty leaves every employee of the run in the result.
        /// </summary>
        private List<int> _selection;

        public KAEntschädigungsModelBuilderBase Init(Language language, int lohnlauf)
        {
            _language = language;
            _lohnlauf = lohnlauf;
            return this;
        }

        public KAEntschädigungsModelBuilderBase MitarbeiterSelection(List<int> selection)
        {
            _selection = selection;
            return this;
        }

        public KAEntschädigungsModelBuilderBase Abteilung(int? abteilung)
        {
            _abteilung = abteilung;
            return this;
        }

        public KAEntschädigungsModelBuilderBase Arbeitsort(int? arbeitsort)
        {
            _arbeitsort = arbeitsort;
            return this;
        }

        public KAEntschädigungsModelBuilderBase Lohnstatus(int? lohnstatus)
        {
            _lohnstatus = lohnstatus;
            return this;
        }

        public abstract List<KurzarbeitEntry> Build();

        protected string BuildQuery()
        {
            // All joins are inner, so a sal_jahr row with no matching employee, position, wage
            // type, run, company or company locality is dropped. An employee with several
            // sal_xxmitarbeiterstelle rows yields one row per position. Only rows of the three
            // listed evaluation types, of the chosen run, of employees with template = 0, and with
            // Betrag of zero or more are kept.
            var query =
                $"select sal_mitarbeiter.key_mitarbeiter as KeyMitarbeiter, " +
                $" rtrim(sal_mitarbeiter.Name) as Name, " +
                $" rtrim(sal_mitarbeiter.Vorname) as Vorname, " +
                $" rtrim(sal_mitarbeiter.Militaereinteilung) as AHVNr, " +
                $"sal_mitarbeiter.GebDatum as Geburtsdatum, " +
                $"sal_xxmitarbeiterstelle.Stelle_Austritt as Austritt, " +
                $"sal_xxmitarbeiterstelle.Stelle_Pensum as Pensum, " +
                $"sal_jahr.FK_Lohnart as Lohnart, " +
                $" rtrim(sal_lohnarten.bezeichnung0) as LohnartBezeichnungDE, " +
                $" rtrim(sal_lohnarten.bezeichnung1) as LohnartBezeichnungFR, " +
                $" rtrim(sal_lohnarten.bezeichnung2) as LohnartBezeichnungIT, " +
                $" rtrim(sal_lohnarten.bezeichnung3) as LohnartBezeichnungEN, " +
                $" rtrim(sal_firmaLohnlaeufe.Bezeichnung0) as LLBezeichnung, " +
                $" sal_jahr.Betrag as Betrag, " +
                $"sal_firmaLohnlaeufe.abrechnungsdatum as Abrechnungsdatum, " +
                $"sal_firmaLohnlaeufe.key_Lohnlauf as LohnlaufKey, " +
                $"TypJahresAuswertung as TypJahresauswertung, " +
                $"rtrim(sal_firma.bezeichnung) as ClientCaption, " +
                $"rtrim(sal_firma.strasse) as ClientStreet, " +
                $"rtrim(firmaOrtschaft.plz) as ClientZIP, " +
                $"rtrim(firmaOrtschaft.ort) as ClientCity, " +
                $"rtrim(firmaOrtschaft.land) as ClientCountry " +

                $"from sal_jahr " +
                $"inner join sal_mitarbeiter on sal_mitarbeiter.key_mitarbeiter = sal_jahr.FK_Pers " +
                $"inner join sal_xxmitarbeiterstelle on sal_mitarbeiter.key_mitarbeiter = sal_xxmitarbeiterstelle.fk_mitarbeiter " +
                $"inner join sal_lohnarten on sal_lohnarten.Key_Lohnart = sal_jahr.FK_Lohnart " +
                $"inner join sal_firmaLohnlaeufe on sal_firmaLohnlaeufe.key_Lohnlauf = sal_jahr.FK_LohnLauf " +
                $"inner join sal_firma on sal_firma.key_firma = sal_mitarbeiter.FK_Firma " +
                $"inner join dbo.sal_ortschaften firmaOrtschaft on sal_firma.fk_plzortnr = firmaOrtschaft.key_plzortnr " +
                $" WHERE TypJahresAuswertung IN ({(int)TypJahresAuswertung.ALV_KA}" +
                $",{(int)TypJahresAuswertung.AHV}" +
                $",{(int)TypJahresAuswertung.KK_Versichert}) " +
                $" AND sal_jahr.FK_LohnLauf = {_lohnlauf}" +
                $" AND sal_mitarbeiter.template = 0 " +
                $" and Betrag >= 0";

            if (_abteilung != null)
            {
                query += $" AND sal_xxmitarbeiterstelle.FK_Abteilung = {_abteilung.Value} ";
            }

            if (_arbeitsort != null)
            {
                // Keeps employees whose position is linked through sal_burstelle to a sal_bur
                // record whose PLZOrt_ID equals the chosen value.
                query += $" AND EXISTS (SELECT 1 FROM sal_burstelle bs INNER JOIN sal_bur bu ON bu.BUR_ID = bs.fk_bur WHERE bs.fk_Stelle_Key = sal_xxmitarbeiterstelle.Key_MaStelle AND bu.PLZOrt_ID = {_arbeitsort.Value}) ";
            }

            if (_lohnstatus != null)
            {
                query += $" AND sal_xxmitarbeiterstelle.FK_Lohnstatus = {_lohnstatus.Value} ";
            }

            // The selection is appended last, as one parenthesised AND group built by GetInClause.
            if (_selection.IsNotNullOrEmpty())
            {
                query += GetInClause(" sal_mitarbeiter.key_mitarbeiter in ", _selection);
            }


            return query;
        }

        private static string GetInClause(string clause, List<int> entries)
        {
            // Each chunk from ChunkBy(500) becomes its own IN list. The lists are joined with OR
            // inside one parenthesised AND, so the OR cannot bind with the earlier conditions. For
            // chunks [1, 2] and [3], the result is " AND ( sal_mitarbeiter.key_mitarbeiter in  (1,
            // 2) OR  sal_mitarbeiter.key_mitarbeiter in  (3))".
            var inClauses = new List<string>();

            foreach (var chunk in entries.ChunkBy(500))
            {
                inClauses.Add($"{clause} ({string.Join(", ", chunk)})");
            }

            return $" AND ({string.Join(" OR ", inClauses)})";
        }
    }
}
