/*
 * Loads, saves, deletes and copies pre-entries of wage types for a payroll run. Each entry is tied
 * to a company, a position and a run, and the code reads and writes only the first master
 * distribution row (stamm = 1), which holds ledger accounts, cost centre and view keys. Saving
 * writes the entry first and the distribution second, because the distribution needs the entry
 * key. Deletes run as plain SQL and then drop the session's identity map. Copying reads through
 * GetModels and saves each entry again under a new key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Die Vorerfassungen (sal_vorerfassung): Lohnarten, die für eine Stelle in einem Lohnlauf erfasst sind (Einheit,
    /// Ansatz), mit ihrer Verteilung auf Fibu-Konten und Kostenstelle (sal_fibuvorerfassung, Stamm-Zeile).
    /// </summary>
    public partial class Vorerfassung
    {
        /// <summary>
        /// Every member shares the default XPO session, so objects loaded in one call are the ones
        /// the next call sees until the identity map is dropped.
        /// </summary>
        private static Session Session => XpoDefault.Session;

        /// <summary>
        /// Loads every entry and filters in memory; entries without a run never match.
        /// </summary>
        private static List<sal_vorerfassung> Alle(int lohnlauf) =>
            Session.Query<sal_vorerfassung>().ToList().Where(x => x.FK_LohnLauf?.key_Lohnlauf == lohnlauf).ToList();

        /// <summary>Ob der Lohnlauf Vorerfassungen hat.</summary>
        public static bool HatVorerfassung(int lohnlauf) =>
            Convert.ToInt32(Session.ExecuteScalar("SELECT COUNT(*) FROM sal_vorerfassung WHERE FK_LohnLauf = @p0", new[] { "p0" }, new object[] { lohnlauf })) > 0;

        /// <summary>Ob die Lohnart vorerfasst ist (optional für eine Person).</summary>
        public static bool IstLoaInVerwendung(int lohnart, int? person) =>
            Session.Query<sal_vorerfassung>().ToList().Any(x => x.fk_lohnart == lohnart && (person == null || x.fk_mastelle?.fk_mitarbeiter?.key_mitarbeiter == person));

        /// <summary>Die Lohnart der Vorerfassung, 0 wenn es sie nicht gibt.</summary>
        public static int GetLoaKey(int key) => Session.GetObjectByKey<sal_vorerfassung>(key)?.fk_lohnart ?? 0;

        /// <summary>
        /// Die Personen, für die im Lohnlauf erfasst werden kann: jede mit einer Stelle, die im Monat des Lohnlaufs
        /// besteht (bei mehreren die zuletzt angetretene), mit deren Schlüssel und Lohnstatus; nach Personalnummer.
        /// </summary>
        public static List<PersonProxy> Personen(int lohnlauf)
        {
            // Uses the billing date of the run, or Lohnlauf.Abrechnungsdatum when the run key is
            // not found.
            var datum = Session.GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf)?.abrechnungsdatum ?? Lohnlauf.Abrechnungsdatum;
            // The whole month of that date: for 15 March the range is 1 March to 31 March, with
            // the last day taken as the first of the next month minus one day.
            var von = new DateTime(datum.Year, datum.Month, 1);
            var bis = von.AddMonths(1).AddDays(-1);
            // A position counts if it started on or before the month end (a missing start counts
            // as open) and has not ended before the month start. For each person the latest start
            // wins; null starts sort last when descending, so they win only when no other position
            // qualifies.
            return Session.Query<sal_xxmitarbeiterstelle>().ToList()
                .Where(x => x.fk_mitarbeiter != null && (x.Stelle_Eintritt ?? DateTime.MinValue) <= bis && (x.Stelle_Austritt == null || x.Stelle_Austritt >= von))
                .GroupBy(x => x.fk_mitarbeiter.key_mitarbeiter)
                .Select(g => g.OrderByDescending(x => x.Stelle_Eintritt).First())
                .Select(x => new PersonProxy(x.fk_mitarbeiter) { StelleKey = x.Key_MaStelle, Lohnstatus = (Commons.Lohnstatus?)x.FK_Lohnstatus })
                .OrderBy(p => p.PersNr).ToList();
        }

        /// <summary>Die Vorerfassungen des Lohnlaufs.</summary>
        public List<sal_vorerfassung> DataFromLL(int lohnlauf) => Alle(lohnlauf);

        /// <summary>Die Vorerfassungen des Lohnlaufs als Strukturen (mit Person und Verteilung).</summary>
        public System.ComponentModel.BindingList<VorerfassungStruct> DataBList(int lohnlauf) => new System.ComponentModel.BindingList<VorerfassungStruct>(GetModels(lohnlauf));

        public List<VorerfassungStruct> GetModels(int lohnlauf)
        {
            // Only master rows (stamm = 1) are used; when an entry has several, the first one
            // found is taken.
            var verteilung = Session.Query<sal_fibuvorerfassung>().ToList().Where(x => x.stamm == 1).GroupBy(x => x.fk_vorerfassung).ToDictionary(g => g.Key, g => g.First());
            // Entries without a master distribution get null.
            return Alle(lohnlauf).Select(x => new VorerfassungStruct(x, verteilung.TryGetValue(x.key_vorerfassung, out var f) ? f : null)).ToList();
        }

        /// <summary>Speichert die Vorerfassung (neu mit dem nächsten Schlüssel) und ihre Stamm-Verteilung; gibt den Schlüssel zurück.</summary>
        public int Save(VorerfassungStruct s)
        {
            // A key of 0 and a key that is no longer stored both create a new entry.
            var x = s.key_vorerfassung > 0 ? Session.GetObjectByKey<sal_vorerfassung>(s.key_vorerfassung) : null;
            if (x == null)
            {
                // The new key comes from GetUniqueKey and is copied into the struct, so both the
                // caller and the distribution row below see it.
                x = new sal_vorerfassung(Session) { key_vorerfassung = GetUniqueKey() };
                s.key_vorerfassung = x.key_vorerfassung;
            }
            // The company is the first sal_firma row found.
            x.FK_Firma = Session.Query<sal_firma>().FirstOrDefault();
            x.fk_lohnart = s.fk_lohnart;
            x.fk_mastelle = Session.GetObjectByKey<sal_xxmitarbeiterstelle>(s.fk_mastelle);
            // A run key of 0 or less falls back to Lohnlauf.AktuellerKey.
            x.FK_LohnLauf = Session.GetObjectByKey<sal_firmaLohnlaeufe>(s.fk_lohnlauf > 0 ? s.fk_lohnlauf : Lohnlauf.AktuellerKey);
            x.einheit = s.einheit;
            x.ansatz = s.ansatz;
            x.Bezeichnung = s.Bezeichnung;
            x.gueltig_von = s.gueltig_von;
            x.gueltig_bis = s.gueltig_bis;
            x.vortragen_bis = s.vortragen_bis;
            x.Zusatzzeile = s.Zusatzzeile;
            x.FibuFreeText = s.FibuFreeText;
            // A null unit forces its null flag to 0, else the struct's flag is kept; the same
            // applies to the rate on the next line.
            x.einheitnull = s.einheit == null ? 0 : s.einheitnull;
            x.ansatznull = s.ansatz == null ? 0 : s.ansatznull;
            x.Save();
            // Looked up after the entry is saved, because the distribution row refers to the entry
            // key.
            var f = Session.Query<sal_fibuvorerfassung>().ToList().FirstOrDefault(v => v.fk_vorerfassung == x.key_vorerfassung && v.stamm == 1);
            // A distribution is written when any account, cost centre, view key or distribution
            // type is set, or when one already exists; clearing every value on an existing row
            // therefore stores nulls instead of keeping the old values.
            if (s.fibusoll > 0 || s.fibuhaben > 0 || s.kstkey > 0 || s.s3key > 0 || s.s4key > 0 || s.verteiltyp != null || f != null)
            {
                f ??= new sal_fibuvorerfassung(Session) { fk_vorerfassung = x.key_vorerfassung, stamm = 1 };
                // Keys of 0 or less are stored as null, here and on the following lines.
                f.fk_fibusoll = s.fibusoll > 0 ? s.fibusoll : (int?)null;
                f.fk_fibuhaben = s.fibuhaben > 0 ? s.fibuhaben : (int?)null;
                f.fk_kst = s.kstkey > 0 ? s.kstkey : (int?)null;
                f.fk_sicht3 = s.s3key > 0 ? s.s3key : (int?)null;
                f.fk_sicht4 = s.s4key > 0 ? s.s4key : (int?)null;
                f.verteiltyp = s.verteiltyp;
                f.Save();
            }
            return x.key_vorerfassung;
        }

        public void Delete(int key)
        {
            // Distribution rows go first, so that none is left pointing at a removed entry.
            Session.ExecuteNonQuery("DELETE FROM sal_fibuvorerfassung WHERE fk_vorerfassung = @p0", new[] { "p0" }, new object[] { key });
            Session.ExecuteNonQuery("DELETE FROM sal_vorerfassung WHERE key_vorerfassung = @p0", new[] { "p0" }, new object[] { key });
            // These deletes bypass XPO, so the identity map is dropped to keep the session from
            // returning objects whose rows are gone.
            Session.DropIdentityMap();
        }

        /// <summary>Löscht alle Vorerfassungen des Lohnlaufs.</summary>
        public int DeleteDataLohnlauf(int lohnlauf)
        {
            // Removes the distribution rows of the run's entries through a subquery before the
            // entries themselves.
            Session.ExecuteNonQuery("DELETE FROM sal_fibuvorerfassung WHERE fk_vorerfassung IN (SELECT key_vorerfassung FROM sal_vorerfassung WHERE FK_LohnLauf = @p0)",
                new[] { "p0" }, new object[] { lohnlauf });
            var n = Session.ExecuteNonQuery("DELETE FROM sal_vorerfassung WHERE FK_LohnLauf = @p0", new[] { "p0" }, new object[] { lohnlauf });
            Session.DropIdentityMap();
            // The count covers deleted entries only, not distribution rows.
            return n;
        }

        /// <summary>Kopiert die Vorerfassungen eines Lohnlaufs in einen anderen (z.B. den Jahresabschluss).</summary>
        public int CopyFrom(sal_firmaLohnlaeufe von, sal_firmaLohnlaeufe nach)
        {
            var n = 0;
            foreach (var s in GetModels(von.key_Lohnlauf))
            {
                // A zero key makes Save create a new entry with a fresh key, and the run key moves
                // it to the target run, while the source entries stay as they are.
                s.key_vorerfassung = 0;
                s.fk_lohnlauf = nach.key_Lohnlauf;
                Save(s);
                n++;
            }
            // Number of entries copied.
            return n;
        }
    }
}
