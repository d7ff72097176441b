/*
 * Reads and creates the chart-of-accounts record of each salary run (sal_fibuconfigbasis) and
 * turns it into list rows. GetByLL, GetData, GetActive and GetFibuRelevanteLohnlaeufe go through
 * EnsureConfig, so they create any missing plan. GetLatestData, GetConfigByLL and the static
 * lookups only read. A new plan is seeded from an explicit template or from the first plan found
 * among FibuLohnlaeufe.Fruehere for that run. It is saved before its wage-type, position and
 * organisation assignments are copied, and before its accounts, cost centres and views are copied
 * where the run has none. Methods with an optional XPO session fall back to XpoDefault.Session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Kontenpläne der Lohnläufe (sal_fibuconfigbasis): jeder Lohnlauf hat einen. Fehlt er, wird er beim Lesen
    /// angelegt, mit den Einstellungen, Lohnart-Kontierungen, Konten, Kostenstellen und Sichten des letzten früheren
    /// Lohnlaufs, der einen Kontenplan hat.
    /// </summary>
    public class FibuConfigBasis
    {
        /// <summary>
        /// Every optional session parameter in these methods resolves through this helper, so
        /// passing null means the default XPO session.
        /// </summary>
        private static Session S(Session session) => session ?? XpoDefault.Session;

        /// <summary>
        /// Looks up by primary key only. Unlike GetByLL it never creates a plan, and it returns
        /// null for an unknown key.
        /// </summary>
        public sal_fibuconfigbasis Data(int keyConfig, Session session = null)
        {
            return S(session).GetObjectByKey<sal_fibuconfigbasis>(keyConfig);
        }

        /// <summary>
        /// Without an explicit session, the object is saved in the session it belongs to, so
        /// objects created by EnsureConfig stay with their own session.
        /// </summary>
        public void Save(sal_fibuconfigbasis config, Session session = null)
        {
            (session ?? config.Session).Save(config);
        }

        /// <summary>Der nächste freie Schlüssel eines Kontenplans.</summary>
        public int GetUniqueKey(Session session = null)
        {
            // The key is taken as one above the current maximum. An empty table gives null or
            // DBNull and therefore key 1; a maximum of 41 gives 42.
            var max = S(session).ExecuteScalar("SELECT MAX(key_config) FROM sal_fibuconfigbasis");
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }

        internal static sal_fibuconfigbasis ConfigOf(Session session, int lohnlauf)
        {
            // Returns only the first match, so if a run had several plans the others are ignored
            // here. Returns null when the run has none.
            return S(session).GetObjects<sal_fibuconfigbasis>(CriteriaOperator.Parse("[fk_lohnlauf] = ?", lohnlauf)).FirstOrDefault();
        }

        /// <summary>Der Kontenplan des Lohnlaufs (wird angelegt, wenn er fehlt); null, wenn es den Lohnlauf nicht gibt.</summary>
        public sal_fibuconfigbasis GetByLL(int lohnlauf, Session session = null)
        {
            var s = S(session);
            // A run key that does not exist yields null instead of creating a plan that has no
            // run.
            var ll = s.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf);
            return ll == null ? null : EnsureConfig(s, ll);
        }

        public sal_fibuconfigbasis GetByLL(sal_firmaLohnlaeufe lohnlauf) => lohnlauf == null ? null : GetByLL(lohnlauf.key_Lohnlauf);

        /// <summary>Die Kontenpläne je Lohnlauf (nur die Lohnläufe, die schon einen haben).</summary>
        public Dictionary<int, FibuconfigbasisStruct> GetConfigByLL()
        {
            // Loads every plan, drops those without a run and keeps the first plan per run key, so
            // duplicates cannot make ToDictionary throw. Runs without a plan are absent, and
            // nothing is created.
            return XpoDefault.Session.Query<sal_fibuconfigbasis>().ToList().Where(x => x.fk_lohnlauf != null)
                .GroupBy(x => x.fk_lohnlauf.key_Lohnlauf)
                .ToDictionary(g => g.Key, g => new FibuconfigbasisStruct(g.First()));
        }

        /// <summary>Der Kontenplan des letzten Lohnlaufs im Jahr, der einen hat; null, wenn keiner.</summary>
        public sal_fibuconfigbasis GetLatestData(int jahr)
        {
            var s = XpoDefault.Session;
            // Walks the year's runs from the end of the order FibuLohnlaeufe.Alle gives and
            // returns the first plan found. It only reads, so a year whose runs have no plans
            // yields null.
            return FibuLohnlaeufe.Alle(s).Where(x => x.abrechnungsdatum.Year == jahr).Reverse()
                .Select(x => ConfigOf(s, x.key_Lohnlauf)).FirstOrDefault(x => x != null);
        }

        /// <summary>Der Lohnlauf des Kontenplans, -1 wenn es den Kontenplan nicht gibt.</summary>
        public static int GetLLfromConfig(int keyConfig)
        {
            // Both a missing plan and a plan without a run give -1.
            return XpoDefault.Session.GetObjectByKey<sal_fibuconfigbasis>(keyConfig)?.fk_lohnlauf?.key_Lohnlauf ?? -1;
        }

        /// <summary>Das Lohndurchlaufkonto des Kontenplans des Lohnlaufs, -1 wenn keines gesetzt ist.</summary>
        public static int GetDurchlaufsKontoKey(int lohnlauf)
        {
            // Returns -1 when the run has no plan or the plan has no flow-through account set.
            return ConfigOf(null, lohnlauf)?.fk_lohndurchlaufkto ?? -1;
        }

        /// <summary>"Nummer - Bezeichnung" des Lohndurchlaufkontos des Lohnlaufs.</summary>
        public static string GetDurchlaufsKonto(int lohnlauf)
        {
            var key = GetDurchlaufsKontoKey(lohnlauf);
            // An empty string stands for no account. Otherwise FibuKonto.KuerzelBezeichnung builds
            // the text from that run's accounts.
            return key == -1 ? string.Empty : FibuKonto.KuerzelBezeichnung(key, lohnlauf);
        }

        /// <summary>
        /// Der erste noch nicht kontierte Lohnlauf des Jahres (ab dem Lohnlauf <paramref name="abLohnlauf"/>, wenn einer
        /// angegeben ist), -1 wenn alle kontiert sind.
        /// </summary>
        public static int ErsterNichtKontierterLL(int jahr, int abLohnlauf = -1)
        {
            var s = XpoDefault.Session;
            var laeufe = FibuLohnlaeufe.Alle(s).Where(x => x.abrechnungsdatum.Year == jahr).Select(x => x.key_Lohnlauf).ToList();
            // IndexOf gives -1 for a start run outside the year, and Math.Max turns that into 0,
            // so the search covers the whole year. With runs 5, 7 and 9, abLohnlauf 7 and run 7
            // already kontiert, runs 7 and 9 are checked and 9 is returned. DefaultIfEmpty
            // supplies -1 when none is left.
            var start = abLohnlauf > 0 ? laeufe.IndexOf(abLohnlauf) : 0;
            return laeufe.Skip(Math.Max(start, 0)).Where(x => !FibuLohnlaeufe.IstKontiert(s, x)).DefaultIfEmpty(-1).First();
        }

        /// <summary>Ob der Lohnlauf schon kontiert ist.</summary>
        public bool IstLLKontiert(int lohnlauf) => FibuLohnlaeufe.IstKontiert(null, lohnlauf);

        /// <summary>Die Kontenpläne aller Lohnläufe (neuester zuerst).</summary>
        public List<LLConfigStruct> DataGrid() => GetData(-1);

        /// <summary>Die Kontenpläne der <paramref name="maxVisibleItems"/> neuesten Lohnläufe (alle bei 0 oder weniger), neuester zuerst.</summary>
        public List<LLConfigStruct> GetData(int maxVisibleItems)
        {
            var s = XpoDefault.Session;
            var laeufe = FibuLohnlaeufe.Alle(s);
            // List.Reverse works in place, so the Take below keeps the last maxVisibleItems runs
            // of Alle's order.
            laeufe.Reverse();
            if (maxVisibleItems > 0)
                laeufe = laeufe.Take(maxVisibleItems).ToList();
            // Plans are ensured in Alle's order again, so when several runs lack one, the earlier
            // runs get theirs first and can serve as the source for later runs in the same loop.
            // The second Reverse restores the display order.
            var configs = laeufe.AsEnumerable().Reverse().Select(ll => (ll, config: EnsureConfig(s, ll))).ToList();
            return configs.AsEnumerable().Reverse().Select(x => ToStruct(s, x.config, x.ll)).ToList();
        }

        /// <summary>Der Kontenplan des aktuellen Lohnlaufs, null wenn keiner aktiv ist.</summary>
        public LLConfigStruct GetActive()
        {
            var s = XpoDefault.Session;
            // When no run is current, the result is null and nothing is created.
            var ll = Lohnlauf.AktuellerLL;
            return ll == null ? null : ToStruct(s, EnsureConfig(s, ll), ll);
        }

        /// <summary>
        /// Die Kontenpläne nach ihrem Stand: je Angabe 0 = egal, 1 = ja, 2 = nein (kontiert, fixiert = verbucht, exportiert).
        /// </summary>
        public List<LLConfigStruct> GetFibuRelevanteLohnlaeufe(int kontiert, int fixiert = 0, int exportiert = 0)
        {
            var s = XpoDefault.Session;
            // A value of 0 accepts anything, 1 requires true, and every other value requires
            // false. With kontiert set to 2, only runs that are not yet kontiert remain.
            bool Passt(int wahl, bool wert) => wahl == 0 || (wahl == 1) == wert;
            // GetData(-1) ensures a plan for every run before filtering, so this call can create
            // plans.
            return GetData(-1).Where(x => Passt(kontiert, FibuLohnlaeufe.IstKontiert(s, x.LohnlaufId))
                                          && Passt(fixiert, x.fixiert == 1)
                                          && Passt(exportiert, x.exportiert == 1)).ToList();
        }

        private static LLConfigStruct ToStruct(Session s, sal_fibuconfigbasis config, sal_firmaLohnlaeufe ll)
        {
            // The current run is read once per row, and each run's category is set by comparing
            // its accounting date with the current run's.
            var aktuell = Lohnlauf.AktuellerLL;
            int art;
            // Art is 9 for a fixed plan, whatever the run; 0 for the active run; 1 for a run dated
            // after the current one, or for any run when none is current; 2 for the rest. For
            // example, an unfixed, inactive run dated before the current one gets 2.
            if (config.fixiert == 1)
                art = 9;
            else if (ll.aktiv == 1)
                art = 0;
            else if (aktuell == null || ll.abrechnungsdatum > aktuell.abrechnungsdatum)
                art = 1;
            else
                art = 2;
            // The localized name wins; the plain Bezeichnung column is used only when the
            // localized name is empty.
            return new LLConfigStruct
            {
                key_config = config.key_config,
                FCBez = config.GetBezeichnung().IsNullOrEmpty() ? config.Bezeichnung : config.GetBezeichnung(),
                LohnlaufId = ll.key_Lohnlauf,
                LLBez = I18nUtils.GetBezeichnung(ll),
                LLKuerzel = I18nUtils.GetKuerzel(ll),
                abrechnungsdatum = ll.abrechnungsdatum,
                fibudatum = ll.fibudatum,
                fixiert = config.fixiert,
                exportiert = config.exportiert,
                aktiv = ll.aktiv,
                sortkey = ll.sortkey,
                Art = art
            };
        }

        /// <summary>Der Kontenplan des Lohnlaufs; fehlt er, wird er aus der Vorlage, sonst dem letzten früheren Kontenplan (oder leer) angelegt.</summary>
        internal sal_fibuconfigbasis EnsureConfig(Session s, sal_firmaLohnlaeufe ll, sal_fibuconfigbasis vorlage = null)
        {
            // An existing plan is returned unchanged, and any template passed in is then ignored.
            var config = ConfigOf(s, ll.key_Lohnlauf);
            if (config != null)
                return config;
            // The template is used first, otherwise the first run from FibuLohnlaeufe.Fruehere
            // that has a plan. With neither, the plan starts empty.
            var quelle = vorlage ?? FibuLohnlaeufe.Fruehere(s, ll.key_Lohnlauf).Select(x => ConfigOf(s, x)).FirstOrDefault(x => x != null);
            // Rounding precision defaults to 0.01 and is overwritten from the source when there is
            // one. The firm is the standard firm, or null if there is none.
            config = new sal_fibuconfigbasis(s)
            {
                key_config = GetUniqueKey(s),
                fk_lohnlauf = ll,
                fk_firma = Firma.StandardFirmaData(s)?.key_firma,
                RundungGenauigkeit = 0.01
            };
            // Copies the names in all languages, the account keys, and the settings for
            // visibility, mandatory cost centre, views 3 and 4, 100% distribution, rounding and
            // company code.
            if (quelle != null)
            {
                config.Bezeichnung = quelle.Bezeichnung;
                config.Bezeichnung0 = quelle.Bezeichnung0;
                config.Bezeichnung1 = quelle.Bezeichnung1;
                config.Bezeichnung2 = quelle.Bezeichnung2;
                config.Bezeichnung3 = quelle.Bezeichnung3;
                config.lohncode_org = quelle.lohncode_org;
                config.organisationdef_visible = quelle.organisationdef_visible;
                config.stellendef_visible = quelle.stellendef_visible;
                config.fk_lohndurchlaufkto = quelle.fk_lohndurchlaufkto;
                config.fk_minusnettokto = quelle.fk_minusnettokto;
                config.stammkst_zwingend = quelle.stammkst_zwingend;
                config.techverteilschluessel = quelle.techverteilschluessel;
                config.sicht3_aktiv = quelle.sicht3_aktiv;
                config.sicht3_wahl = quelle.sicht3_wahl;
                config.sicht3_formel = quelle.sicht3_formel;
                config.sicht4_aktiv = quelle.sicht4_aktiv;
                config.sicht4_wahl = quelle.sicht4_wahl;
                config.sicht4_formel = quelle.sicht4_formel;
                config.kstverteilung_100 = quelle.kstverteilung_100;
                config.RundungGenauigkeit = quelle.RundungGenauigkeit;
                config.buchungskreis = quelle.buchungskreis;
            }
            else
            {
                // Without a source, the name is the run's localized name, or its accounting month
                // as MM.yyyy when that is empty.
                config.SetBezeichnung(I18nUtils.GetBezeichnung(ll).IsNullOrEmpty() ? $"{ll.abrechnungsdatum:MM.yyyy}" : I18nUtils.GetBezeichnung(ll));
            }
            // Saved before the copies because FibuConfigLoa.Copy looks up the target plan by its
            // key, and the copied rows refer to it.
            config.Save();
            if (quelle != null)
            {
                // Accounts, cost centres and views belong to runs rather than plans, so copying
                // them needs the source plan's run.
                var quellLL = quelle.fk_lohnlauf.key_Lohnlauf;
                // Wage-type, position and organisation assignments replace whatever the target
                // plan has. Accounts, cost centres and views are copied only when the new run has
                // none, so existing ones are kept.
                FibuConfigLoa.Copy(s, quelle.key_config, config.key_config);
                FibuConfigStelle.Copy(s, quelle.key_config, config.key_config);
                FibuConfigOrganisation.Copy(s, quelle.key_config, config.key_config);
                if (!FibuKonto.Konten(s, ll.key_Lohnlauf).Any())
                    FibuKonto.Copy(s, quellLL, ll.key_Lohnlauf);
                if (!Kostenstelle.Alle(s, ll.key_Lohnlauf).Any())
                    Kostenstelle.Copy(s, quellLL, ll.key_Lohnlauf);
                if (!KstSichten.Alle(s, ll.key_Lohnlauf).Any())
                    KstSichten.Copy(s, quellLL, ll.key_Lohnlauf);
            }
            return config;
        }
    }

    /// <summary>Die Kennzahlen eines Kontenplans (sal_fibuconfigbasis) für Auswahllisten.</summary>
    public class FibuconfigbasisStruct
    {
        /// <summary>
        /// Flattens a plan for lists. A plan without a run gets fk_lohnlauf -1, and the name falls
        /// back to the Bezeichnung column as in ToStruct.
        /// </summary>
        public FibuconfigbasisStruct(sal_fibuconfigbasis source)
        {
            key_config = source.key_config;
            fk_lohnlauf = source.fk_lohnlauf?.key_Lohnlauf ?? -1;
            Bezeichnung = source.GetBezeichnung().IsNullOrEmpty() ? source.Bezeichnung : source.GetBezeichnung();
            fk_lohndurchlaufkto = source.fk_lohndurchlaufkto;
            fixiert = source.fixiert;
            exportiert = source.exportiert;
        }

        public int key_config { get; set; }
        public int fk_lohnlauf { get; set; }
        public string Bezeichnung { get; set; }
        public int? fk_lohndurchlaufkto { get; set; }
        public int fixiert { get; set; }
        public int exportiert { get; set; }
    }
}
