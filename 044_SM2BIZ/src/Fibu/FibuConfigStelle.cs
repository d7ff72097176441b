/*
 * Two parallel stores for per-plan rows that give a wage type its debit and credit account and
 * cost centre: FibuConfigStelle per employee position, FibuConfigOrganisation per organisation
 * code. Each row has a composite key of plan, position or code, and wage type. Save updates the
 * row with that key or creates it. The Delete overloads remove either one row or all rows of a
 * plan. The internal Copy, called by FibuConfigBasis.EnsureConfig, replaces a target plan's rows
 * with copies of the source's.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Die Kontierungen der Lohnarten je Stelle in den Kontenplänen (sal_fibuconfigstelle).</summary>
    public class FibuConfigStelle
    {
        private static Session S(Session session) => session ?? XpoDefault.Session;

        /// <summary>
        /// Ordered by position and then wage type; an unknown plan yields an empty list.
        /// </summary>
        public List<sal_fibuconfigstelle> Data(int keyConfig, Session session = null)
        {
            return S(session).GetObjects<sal_fibuconfigstelle>(CriteriaOperator.Parse("[key.fk_config] = ?", keyConfig))
                .OrderBy(x => x.key.fk_stelle).ThenBy(x => x.key.fk_loa).ToList();
        }

        public bool HatDaten(int keyConfig) => Data(keyConfig).Any();

        /// <summary>
        /// Reads and deletes in the default session only.
        /// </summary>
        public void Delete(int keyConfig) => XpoDefault.Session.Delete(Data(keyConfig));

        /// <summary>Die aktiven Stellen mit Personalnummer und Name des Mitarbeiters, zur Auswahl.</summary>
        public List<StelleItem> Stellen()
        {
            // Only active positions are listed, sorted by surname and first name. The label joins
            // personnel number, surname and first name, and Trim removes the spaces left at the
            // ends when the first or last part is empty.
            return XpoDefault.Session.ExecuteQuery(
                    "SELECT s.Key_MaStelle, m.PersNr, m.Name, m.Vorname FROM sal_xxmitarbeiterstelle s " +
                    "JOIN sal_mitarbeiter m ON m.key_mitarbeiter = s.fk_mitarbeiter WHERE s.Stelle_Aktiv = 1 ORDER BY m.Name, m.Vorname")
                .ResultSet[0].Rows.Select(r => new StelleItem
                {
                    Key_MaStelle = Convert.ToInt32(r.Values[0]),
                    Name = $"{r.Values[1]} {r.Values[2]} {r.Values[3]}".Trim()
                }).ToList();
        }

        /// <summary>Eine Stelle zur Auswahl: Schlüssel und "Personalnummer Name Vorname".</summary>
        public class StelleItem
        {
            public int Key_MaStelle { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// ToString returns the label, so a control that shows items through ToString displays
            /// it.
            /// </summary>
            public override string ToString() => Name;
        }

        /// <summary>Speichert die Kontierung der Lohnart für die Stelle (legt sie an, wenn sie fehlt).</summary>
        public sal_fibuconfigstelle Save(int keyConfig, int stelle, int lohnart, int? fibuSoll, int? fibuHaben, int kst)
        {
            var s = XpoDefault.Session;
            // The key is built from plain values, so the same plan, position and wage type always
            // address the same row.
            var key = new sal_fibuconfigstelle.ConfigStelleKey { fk_config = keyConfig, fk_stelle = stelle, fk_loa = lohnart };
            // An existing row keeps its key and gets new values; a new row is created only when no
            // row has this key.
            var row = s.GetObjectByKey<sal_fibuconfigstelle>(key) ?? new sal_fibuconfigstelle(s) { key = key };
            row.fk_fibusoll = fibuSoll;
            row.fk_fibuhaben = fibuHaben;
            row.fk_kst = kst;
            row.Save();
            return row;
        }

        public void Delete(int keyConfig, int stelle, int lohnart)
        {
            XpoDefault.Session.GetObjectByKey<sal_fibuconfigstelle>(new sal_fibuconfigstelle.ConfigStelleKey { fk_config = keyConfig, fk_stelle = stelle, fk_loa = lohnart })?.Delete();
        }

        internal static void Copy(Session s, int quellConfig, int zielConfig)
        {
            // The instance lends Data with the given session, so reads, deletes and new rows all
            // share it. The target's rows are deleted first, so the copy replaces them.
            var dao = new FibuConfigStelle();
            s.Delete(dao.Data(zielConfig, s));
            foreach (var q in dao.Data(quellConfig, s))
                new sal_fibuconfigstelle(s)
                {
                    // Only the plan part of the key changes; position, wage type, accounts and
                    // cost centre come from the source row.
                    key = new sal_fibuconfigstelle.ConfigStelleKey { fk_config = zielConfig, fk_stelle = q.key.fk_stelle, fk_loa = q.key.fk_loa },
                    fk_fibusoll = q.fk_fibusoll, fk_fibuhaben = q.fk_fibuhaben, fk_kst = q.fk_kst
                }.Save();
        }
    }

    /// <summary>Die Kontierungen der Lohnarten je Organisationscode (Buchungskreis) in den Kontenplänen (sal_fibuconfigorganisation).</summary>
    public class FibuConfigOrganisation
    {
        private static Session S(Session session) => session ?? XpoDefault.Session;

        /// <summary>
        /// Same pattern as FibuConfigStelle, but keyed by organisation code instead of position,
        /// and ordered by code and then wage type.
        /// </summary>
        public List<sal_fibuconfigorganisation> Data(int keyConfig, Session session = null)
        {
            return S(session).GetObjects<sal_fibuconfigorganisation>(CriteriaOperator.Parse("[key.fk_config] = ?", keyConfig))
                .OrderBy(x => x.key.fk_orgcode).ThenBy(x => x.key.fk_loa).ToList();
        }

        public bool HatDaten(int keyConfig) => Data(keyConfig).Any();

        public void Delete(int keyConfig) => XpoDefault.Session.Delete(Data(keyConfig));

        /// <summary>Speichert die Kontierung der Lohnart für den Organisationscode (legt sie an, wenn sie fehlt).</summary>
        public sal_fibuconfigorganisation Save(int keyConfig, int orgCode, int lohnart, int? fibuSoll, int? fibuHaben, int kst)
        {
            var s = XpoDefault.Session;
            var key = new sal_fibuconfigorganisation.ConfigOrgKey { fk_config = keyConfig, fk_orgcode = orgCode, fk_loa = lohnart };
            // Updates the row with this plan, organisation code and wage type, or creates it.
            var row = s.GetObjectByKey<sal_fibuconfigorganisation>(key) ?? new sal_fibuconfigorganisation(s) { key = key };
            row.fk_fibusoll = fibuSoll;
            row.fk_fibuhaben = fibuHaben;
            row.fk_kst = kst;
            row.Save();
            return row;
        }

        public void Delete(int keyConfig, int orgCode, int lohnart)
        {
            XpoDefault.Session.GetObjectByKey<sal_fibuconfigorganisation>(new sal_fibuconfigorganisation.ConfigOrgKey { fk_config = keyConfig, fk_orgcode = orgCode, fk_loa = lohnart })?.Delete();
        }

        internal static void Copy(Session s, int quellConfig, int zielConfig)
        {
            var dao = new FibuConfigOrganisation();
            // Replaces the target plan's rows in the given session, as FibuConfigStelle.Copy does.
            s.Delete(dao.Data(zielConfig, s));
            foreach (var q in dao.Data(quellConfig, s))
                new sal_fibuconfigorganisation(s)
                {
                    key = new sal_fibuconfigorganisation.ConfigOrgKey { fk_config = zielConfig, fk_orgcode = q.key.fk_orgcode, fk_loa = q.key.fk_loa },
                    fk_fibusoll = q.fk_fibusoll, fk_fibuhaben = q.fk_fibuhaben, fk_kst = q.fk_kst
                }.Save();
        }
    }
}
