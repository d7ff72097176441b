/*
 * Reads, saves, deletes and copies the wage-type assignments of one plan, each row keyed by plan,
 * wage type and firm. Every lookup goes through Alle, which loads all rows of the plan ordered by
 * wage-type key, so single-row reads and LoaData filter in memory. Save fills an existing row or
 * creates one, and stores the account and cost-centre numbers next to their keys. Copy, called by
 * FibuConfigBasis.EnsureConfig, replaces the target's rows with copies of the source's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Die Kontierung der Lohnarten in den Kontenplänen (sal_fibuconfigloa).</summary>
    public class FibuConfigLoa
    {
        private static Session S(Session session) => session ?? XpoDefault.Session;

        internal static List<sal_fibuconfigloa> Alle(Session session, int keyConfig)
        {
            return S(session).GetObjects<sal_fibuconfigloa>(CriteriaOperator.Parse("[key.fk_config] = ?", keyConfig))
                .OrderBy(x => x.key.fk_loa).ToList();
        }

        /// <summary>Die Lohnart-Kontierungen des Kontenplans, nach Lohnart.</summary>
        public IEnumerable<sal_fibuconfigloa> Data(int keyConfig, Session session = null) => Alle(session, keyConfig);

        /// <summary>Die Kontierung einer Lohnart im Kontenplan, null wenn die Lohnart nicht erfasst ist.</summary>
        public sal_fibuconfigloa Data(int keyConfig, int lohnart, Session session = null)
        {
            // Filters in memory over the rows Alle loaded. Returns null when the wage type has no
            // row in this plan.
            return Alle(session, keyConfig).FirstOrDefault(x => x.key.fk_loa == lohnart);
        }

        public bool HatDaten(int keyConfig) => Alle(null, keyConfig).Any();

        /// <summary>Die Lohnarten der Firma (Nummer und Bezeichnung) zur Auswahl in der Kontierungstabelle.</summary>
        public List<LoaItem> LoaData(int keyConfig)
        {
            // Wage types flagged as deleted are skipped; a NULL flag counts as not deleted.
            var data = XpoDefault.Session.ExecuteQuery(
                "SELECT Key_Lohnart, Loa_Nr, bezeichnung0, bezeichnung1, bezeichnung2, bezeichnung3 FROM sal_lohnarten WHERE deleted IS NULL OR deleted = 0 ORDER BY Key_Lohnart");
            // Columns are read by position, so their order must match the SELECT. Kontiert is true
            // when the plan already has a row for that wage type.
            return data.ResultSet[0].Rows.Select(r => new LoaItem
            {
                Key_Lohnart = Convert.ToInt32(r.Values[0]),
                Loa_Nr = r.Values[1] as string,
                Bezeichnung0 = r.Values[2] as string,
                Bezeichnung1 = r.Values[3] as string,
                Bezeichnung2 = r.Values[4] as string,
                Bezeichnung3 = r.Values[5] as string,
                Kontiert = Alle(null, keyConfig).Any(x => x.key.fk_loa == Convert.ToInt32(r.Values[0]))
            }).ToList();
        }

        /// <summary>Löscht alle Lohnart-Kontierungen des Kontenplans.</summary>
        public void Delete(int keyConfig)
        {
            // A plan that is unknown or has no rows deletes nothing.
            XpoDefault.Session.Delete(Alle(null, keyConfig));
        }

        /// <summary>Speichert die Kontierung einer Lohnart im Kontenplan (legt sie an, wenn sie fehlt).</summary>
        public sal_fibuconfigloa Save(int keyConfig, int lohnart, int kontierung, int? fibuSoll, int? fibuHaben, int verteilTyp, int fixAufKst, Session session = null)
        {
            var s = S(session);
            var config = s.GetObjectByKey<sal_fibuconfigbasis>(keyConfig);
            // An existing row is updated in place. A new row takes the plan's firm, or 1 when the
            // plan is missing or has no firm.
            var row = Data(keyConfig, lohnart, s) ?? new sal_fibuconfigloa(s)
            {
                key = new sal_fibuconfigloa.ConfigLoaKey { fk_config = config, fk_loa = lohnart, fk_loafirma = config?.fk_firma ?? 1 }
            };
            row.kontierung = kontierung;
            row.fk_fibusoll = fibuSoll;
            row.fk_fibuhaben = fibuHaben;
            row.verteil_typ = verteilTyp;
            row.fix_auf_kst = fixAufKst;
            // Only the change time is set here; mutiertvon keeps its previous value.
            row.mutiertam = DateTime.Now;
            // Accounts and cost centres are keyed by their key and run, so the plan's run is
            // needed for the lookups. Without a plan or run, -1 is used.
            var lohnlauf = config?.fk_lohnlauf?.key_Lohnlauf ?? -1;
            // The account and cost-centre numbers are stored alongside the keys. A null key or an
            // account not found leaves them null, and a fixAufKst of 0 or less means no fixed cost
            // centre.
            row.FibuSoll = fibuSoll.HasValue ? XpoDefault.Session.GetObjectByKey<sal_fibukonto>(new sal_fibukonto.KontoKey { key_konto = fibuSoll.Value, fk_lohnlauf = lohnlauf })?.fibukontonr : null;
            row.FibuHaben = fibuHaben.HasValue ? XpoDefault.Session.GetObjectByKey<sal_fibukonto>(new sal_fibukonto.KontoKey { key_konto = fibuHaben.Value, fk_lohnlauf = lohnlauf })?.fibukontonr : null;
            row.Kostenstelle = fixAufKst > 0 ? XpoDefault.Session.GetObjectByKey<sal_kostenstellen>(new sal_kostenstellen.KstKey { key_kst = fixAufKst, fk_lohnlauf = lohnlauf })?.kstnr : null;
            row.Save();
            return row;
        }

        /// <summary>Löscht die Kontierung einer Lohnart im Kontenplan.</summary>
        public void Delete(int keyConfig, int lohnart)
        {
            Data(keyConfig, lohnart)?.Delete();
        }

        /// <summary>Ersetzt die Lohnart-Kontierungen des Kontenplans <paramref name="zielConfig"/> durch die von <paramref name="quellConfig"/>.</summary>
        public static void Copy(Session session, int quellConfig, int zielConfig)
        {
            var s = S(session);
            var ziel = s.GetObjectByKey<sal_fibuconfigbasis>(zielConfig);
            // The target's rows are removed first, so a copy replaces them instead of merging with
            // them.
            s.Delete(Alle(s, zielConfig));
            foreach (var q in Alle(s, quellConfig))
            {
                new sal_fibuconfigloa(s)
                {
                    // Only the plan part of the key changes. The firm part comes from the source
                    // row, and the change stamps and VAT fields are carried over unchanged.
                    key = new sal_fibuconfigloa.ConfigLoaKey { fk_config = ziel, fk_loa = q.key.fk_loa, fk_loafirma = q.key.fk_loafirma },
                    kontierung = q.kontierung, fk_fibusoll = q.fk_fibusoll, fk_fibuhaben = q.fk_fibuhaben,
                    verteil_typ = q.verteil_typ, fix_auf_kst = q.fix_auf_kst, mutiertvon = q.mutiertvon, mutiertam = q.mutiertam,
                    FibuSoll = q.FibuSoll, FibuHaben = q.FibuHaben, Kostenstelle = q.Kostenstelle,
                    MWSTCode = q.MWSTCode, MWSTCodeKey = q.MWSTCodeKey, MWSTInkl = q.MWSTInkl, MWSTSoll = q.MWSTSoll
                }.Save();
            }
        }

        /// <summary>Eine Lohnart zur Auswahl in der Kontierungstabelle.</summary>
        public class LoaItem : Commons.API.i18n.I18nBezeichnung
        {
            public int Key_Lohnart { get; set; }
            public string Loa_Nr { get; set; }
            /// <summary>
            /// Bezeichnung0 to Bezeichnung3 hold the name columns of sal_lohnarten as LoaData reads
            /// them.
            /// </summary>
            public string Bezeichnung0 { get; set; }
            public string Bezeichnung1 { get; set; }
            public string Bezeichnung2 { get; set; }
            public string Bezeichnung3 { get; set; }
            /// <summary>Ob die Lohnart im Kontenplan schon kontiert ist.</summary>
            public bool Kontiert { get; set; }
        }
    }
}
