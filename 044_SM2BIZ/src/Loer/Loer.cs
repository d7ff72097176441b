using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    public partial class Loer
    {
        /// <summary>Die Stellen, die im Monat des Datums angestellt, aktiv und nicht gesperrt sind.</summary>
        public List<sal_xxmitarbeiterstelle> AktiveStellen(DateTime datum)
        {
            var anfang = new DateTime(datum.Year, datum.Month, 1);
            var ende = anfang.AddMonths(1).AddDays(-1);
            return Session.Query<sal_xxmitarbeiterstelle>().ToList()
                .Where(s => s.fk_mitarbeiter != null && s.Stelle_Aktiv != 0 && s.gesperrt != 1
                            && s.Stelle_Eintritt != null && s.Stelle_Eintritt.Value.Date <= ende
                            && (s.Stelle_Austritt == null || s.Stelle_Austritt.Value.Date >= anfang))
                .OrderBy(s => s.fk_mitarbeiter.PersNr).ToList();
        }

        /// <summary>Ob die Person (Stelle, wenn &gt; 0) im Lohnlauf berechnet ist; jede Berechnung zählt, auch mit <paramref name="nurFixierte"/> 1 (die Sperre der Vorerfassung: "Verhindere editieren falls bereits eine Lohnart berechnet worden ist").</summary>
        public bool HatPersonBerechnung(int person, int stelle, int nurFixierte, int lohnlauf)
        {
            var sql = "SELECT COUNT(*) FROM sal_jahr WHERE FK_LohnLauf = @p0 AND FK_Pers = @p1" + (stelle > 0 ? " AND FK_PersStelle = @p2" : string.Empty);
            return Convert.ToInt32(Session.ExecuteScalar(sql, new[] { "p0", "p1", "p2" }, new object[] { lohnlauf, person, stelle })) > 0;
        }

        /// <summary>
        /// Ob die Person nach dem Datum schon berechnet ist: null wenn nicht, sonst Nachfolgende_Berechnung oder - wenn sie
        /// ausgetreten ist - PersonmitAustrittUndAlsoSpaeterenNachfolgendenBerechnung.
        /// </summary>
        public BerechnungErrors? HatPersonNachfolgendeBerechnung(int person, DateTime datum)
        {
            var ende = new DateTime(datum.Year, datum.Month, 1).AddMonths(1);
            var n = Convert.ToInt32(Session.ExecuteScalar("SELECT COUNT(*) FROM sal_jahr WHERE FK_Pers = @p0 AND datum >= @p1",
                new[] { "p0", "p1" }, new object[] { person, ende }));
            if (n == 0)
                return null;
            var ausgetreten = Session.Query<sal_xxmitarbeiterstelle>().ToList()
                .Where(s => s.fk_mitarbeiter?.key_mitarbeiter == person).All(s => s.Stelle_Austritt != null && s.Stelle_Austritt < ende);
            return ausgetreten ? BerechnungErrors.PersonmitAustrittUndAlsoSpaeterenNachfolgendenBerechnung : BerechnungErrors.Nachfolgende_Berechnung;
        }

        /// <summary>Ob die Stelle im aktuellen Lohnlauf fixierte Resultate hat.</summary>
        public bool IstFixiert(int stelle)
        {
            return Convert.ToInt32(Session.ExecuteScalar("SELECT COUNT(*) FROM sal_jahr WHERE FK_LohnLauf = @p0 AND FK_PersStelle = @p1 AND Fixiert = '1'",
                new[] { "p0", "p1" }, new object[] { Lohnlauf.AktuellerKey, stelle })) > 0;
        }

        /// <summary>Ob die Stelle im aktuellen Lohnlauf nicht fixierte Resultate hat.</summary>
        public bool HatNichtFixierteDaten(int stelle)
        {
            return Convert.ToInt32(Session.ExecuteScalar("SELECT COUNT(*) FROM sal_jahr WHERE FK_LohnLauf = @p0 AND FK_PersStelle = @p1 AND Fixiert <> '1'",
                new[] { "p0", "p1" }, new object[] { Lohnlauf.AktuellerKey, stelle })) > 0;
        }

        /// <summary>Die Lohnarten mit ihren berechneten Werten (Einheit in loblaeinheitfaktor nicht umgerechnet) einer Stelle im Lohnlauf.</summary>
        public List<LoaStruct> GetData(int stelle, int lohnlauf)
        {
            var zeilen = Session.Query<sal_jahr>().Where(x => x.FK_PersStelle == stelle && x.FK_LohnLauf == lohnlauf).ToList();
            var lohnart = new Lohnart();
            // eine Zeile je Lohnart, mit der Summe ihrer Einheiten und Beträge
            return zeilen.GroupBy(z => z.FK_Lohnart).Select(g =>
            {
                var loa = lohnart.DataStru(g.Key);
                if (loa != null)
                {
                    loa.deinheit = g.Sum(z => z.Einheit);
                    loa.dansatz = g.First().Ansatz;
                    loa.dbetrag = g.Sum(z => z.Betrag);
                }
                return loa;
            }).Where(x => x != null).ToList();
        }
    }

    /// <summary>
    /// Zwischenspeicher der Lohnerstellung: benannte Einträge (z.B. "KstAktiv" für die aktiven Kostenstellen,
    /// "Stelle:&lt;Schlüssel&gt;" für die Resultate einer Stelle), die beim ersten Lesen geladen werden. Eine neue
    /// Berechnung, ein Löschen oder ein Mandantenwechsel leert sie.
    /// </summary>
    public static class LoerCache
    {
        private const string StellePrefix = "Stelle:";
        private static readonly Dictionary<string, object> Entries = new Dictionary<string, object>();

        /// <summary>Der Eintrag mit dem Namen; beim ersten Lesen von <paramref name="load"/> geladen.</summary>
        public static T Get<T>(string name, Func<T> load)
        {
            lock (Entries)
            {
                if (!Entries.TryGetValue(name, out var value))
                    Entries[name] = value = load();
                return (T)value;
            }
        }

        /// <summary>Die Stammdaten der Person (zwischengespeichert bis DeleteAllCache).</summary>
        public static Model.PersStruct MitarbeiterData(int person)
        {
            return Get("Mitarbeiter_" + person, () => Mitarbeiter.Data(person));
        }

        /// <summary>Die Resultate der Stelle (alle Lohnläufe).</summary>
        public static List<sal_jahr> GetStelle(int stelle)
        {
            return Get(StellePrefix + stelle, () => XpoDefault.Session.Query<sal_jahr>().Where(x => x.FK_PersStelle == stelle).ToList());
        }

        public static void DeleteCache(string name)
        {
            lock (Entries)
                Entries.Remove(name);
        }

        /// <summary>Leert die Einträge der Stellen (alle oder eine).</summary>
        public static void DeleteStelleCache(int stelle = -1)
        {
            lock (Entries)
                foreach (var key in Entries.Keys.Where(k => stelle == -1 ? k.StartsWith(StellePrefix) : k == StellePrefix + stelle).ToList())
                    Entries.Remove(key);
        }

        public static void DeleteAllCache()
        {
            lock (Entries)
                Entries.Clear();
        }
    }
}
