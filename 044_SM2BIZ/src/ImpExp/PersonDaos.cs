/*
 * Data-access helpers over XPO for employee-related tables: salary fields per position, children,
 * entries and exits, company accounts, banks, places, titles, BUR sites, wage types and
 * pre-entries with their accounting split. Members that take no session use XpoDefault.Session,
 * and those that take one fall back to it when it is null. Inserts and updates call Save on the
 * persistent object, while deletions go through Session.Delete. The key generators read every
 * existing key and return the largest plus one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>Die Salärfelder einer Stelle (sal_mitarbeitersalaer).</summary>
    public class Salaer
    {
        /// <summary>
        /// Members that take no session argument read and write through the XPO default session.
        /// </summary>
        private static Session Session => XpoDefault.Session;

        public IEnumerable<sal_mitarbeitersalaer> Data(int keyMaStelle, Session session)
        {
            // A null session falls back to the default session. The query is turned into a list,
            // so the caller gets a snapshot and not a live query.
            return (session ?? Session).Query<sal_mitarbeitersalaer>().Where(x => x.key.FK_MaStelle == keyMaStelle).ToList();
        }

        /// <summary>Der Sortkey des Salärfelds 39 (Ferien) in sal_mitarbeitersalaer (5000 + Feldnummer).</summary>
        public const int FerienFeld = 5039;

        /// <summary>Die Ferientage pro Jahr je Stelle (Salärfeld <see cref="FerienFeld"/>), Schlüssel = Stelle.</summary>
        public Dictionary<int, double> NrHolidaysByStellen()
        {
            // All salary rows are loaded and the Sortkey filter runs in memory. Each position maps
            // to the value of its holiday field, and positions without that field are left out of
            // the dictionary.
            return Session.Query<sal_mitarbeitersalaer>().ToList().Where(x => x.key.Sortkey == FerienFeld)
                .GroupBy(x => x.key.FK_MaStelle).ToDictionary(g => g.Key, g => g.First().Wert);
        }

        /// <summary>Die Werte der Salärfelder 1-54 der Stelle (Sortkey 5000 + Nummer), Schlüssel = Sortkey.</summary>
        public Dictionary<int, double> SalärData(int keyMaStelle, List<int> felder)
        {
            // Field numbers are accepted in both forms, since 39 and 5039 both become 5039. A list
            // of {1, 5039} therefore selects Sortkeys 5001 and 5039, and duplicates collapse in
            // the set.
            var keys = new HashSet<int>(felder.Select(x => x < 5000 ? x + 5000 : x));
            // Only fields that have a row for the position appear in the result. A requested field
            // without a row is absent, not zero.
            return Data(keyMaStelle, null).Where(x => keys.Contains(x.key.Sortkey)).ToDictionary(x => x.key.Sortkey, x => x.Wert);
        }

        /// <summary>Setzt den Lohn (Salärfeld 1) der neuen Stelle.</summary>
        public void InsertLohn(sal_xxmitarbeiterstelle stelle, double wert) => Save(stelle.Key_MaStelle, 5001, wert);

        /// <summary>Setzt den Ferien-Saldo (Salärfeld 39) der neuen Stelle.</summary>
        public void InsertFerienSaldo(sal_xxmitarbeiterstelle stelle, double wert) => Save(stelle.Key_MaStelle, FerienFeld, wert);

        /// <summary>Setzt den Wert des Salärfelds der Stelle (legt es an, wenn es fehlt); Feldnummern unter 5000 zählen ab 5000.</summary>
        public void Save(int keyMaStelle, int sortKey, double wert, Session session = null)
        {
            session = session ?? Session;
            // Uses the same normalisation as SalärData: field 39 is stored under Sortkey 5039,
            // while 5039 is kept as it is.
            if (sortKey < 5000)
                sortKey += 5000;
            // Position and Sortkey together form the composite key, so a position has at most one
            // row per field.
            var key = new sal_mitarbeitersalaer.SalaerKey { FK_MaStelle = keyMaStelle, Sortkey = sortKey };
            // An existing row keeps its insert date and user, and only a newly created row gets
            // them. The user is null when no SessionManager session is current.
            var entity = session.GetObjectByKey<sal_mitarbeitersalaer>(key)
                         ?? new sal_mitarbeitersalaer(session) { key = key, insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname };
            entity.Wert = wert;
            entity.Save();
        }
    }

    /// <summary>Die Kinder der Mitarbeiter (sal_mitarbeiterkinder).</summary>
    public partial class MitarbeiterKinderDao
    {
        private static Session Session => XpoDefault.Session;

        public List<MitKinderModel> DataModel(int keyMitarbeiter)
        {
            // Rows without an employee reference are skipped, and sorting by child number happens
            // after the rows are loaded. Null az and qst values become 0 in the model.
            return Session.Query<sal_mitarbeiterkinder>().Where(x => x.key.fk_mitarbeiter != null && x.key.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter).ToList()
                .OrderBy(x => x.key.kindnr)
                .Select(x => new MitKinderModel
                {
                    kindnr = x.key.kindnr,
                    name = x.name,
                    vorname = x.vorname,
                    gebdatum = x.gebdatum,
                    kz = x.kz,
                    kz_bis = x.kz_bis,
                    az = x.az ?? 0,
                    az_von = x.az_von,
                    az_bis = x.az_bis,
                    qst = x.qst ?? 0,
                    qst_bis = x.qst_bis,
                    Maennlich = x.Maennlich,
                    SozVersNr = x.SozVersNr
                }).ToList();
        }

        public void DeleteAll(int keyMitarbeiter)
        {
            // Removes every child row of the employee in one Delete call. Rows with a null
            // employee reference are not touched.
            Session.Delete(Session.Query<sal_mitarbeiterkinder>().Where(x => x.key.fk_mitarbeiter != null && x.key.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter).ToList());
        }

        /// <summary>Speichert die Kinder des Mitarbeiters; Kinder, die nicht mehr in der Liste sind, werden gelöscht.</summary>
        public void Save(List<MitKinderModel> kinder, int keyMitarbeiter)
        {
            // The child numbers in the new list decide what survives: existing rows whose number
            // is not in it are deleted first. An empty list therefore removes all children of the
            // employee.
            var nummern = new HashSet<int>(kinder.Select(x => x.kindnr));
            Session.Delete(Session.Query<sal_mitarbeiterkinder>().Where(x => x.key.fk_mitarbeiter != null && x.key.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter).ToList()
                .Where(x => !nummern.Contains(x.key.kindnr)).ToList());
            foreach (var k in kinder)
            {
                // The key holds the employee object loaded by its key. Child number and employee
                // together identify the row, so a child keeps its row as long as its number stays
                // the same.
                var key = new sal_mitarbeiterkinder.KindKey { kindnr = k.kindnr, fk_mitarbeiter = Session.GetObjectByKey<sal_mitarbeiter>(keyMitarbeiter) };
                var entity = Session.GetObjectByKey<sal_mitarbeiterkinder>(key) ?? new sal_mitarbeiterkinder(Session) { key = key };
                entity.name = k.name;
                entity.vorname = k.vorname;
                entity.gebdatum = k.gebdatum;
                entity.kz = k.kz;
                entity.kz_bis = k.kz_bis;
                entity.az = k.az;
                entity.az_von = k.az_von;
                entity.az_bis = k.az_bis;
                entity.qst = k.qst;
                entity.qst_bis = k.qst_bis;
                entity.Maennlich = k.Maennlich;
                entity.SozVersNr = k.SozVersNr;
                // Insert date and user are overwritten on every save, also for children that
                // already existed.
                entity.insertdate = DateTime.Now;
                entity.insertuser = SessionManager.Current?.LoggedInUser.Loginname;
                entity.Save();
            }
        }
    }

    /// <summary>Die Ein-/Austritte (sal_mitarbeitereinaustritt).</summary>
    public class MitarbeiterEinAustritt
    {
        /// <summary>
        /// Reads all entry/exit keys and returns the highest plus one, or 1 for an empty table.
        /// With keys 3 and 7 the result is 8.
        /// </summary>
        public int GetUniqueKey()
        {
            var keys = XpoDefault.Session.Query<sal_mitarbeitereinaustritt>().Select(x => x.key_eintritt).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }
    }

    /// <summary>Die Zahlungskonten der Firma (sal_firmakonto).</summary>
    public partial class FirmaKonto
    {
        public List<FirmakontoStruct> DataList()
        {
            // All accounts are loaded and ordered by account id in memory, then copied field by
            // field into the plain struct.
            return XpoDefault.Session.Query<sal_firmakonto>().ToList().OrderBy(x => x.kontoid).Select(x => new FirmakontoStruct
            {
                kontoid = x.kontoid,
                fk_clearing = x.fk_clearing,
                kontonr = x.kontonr,
                auszahlungstyp = x.auszahlungstyp,
                fk_fibu = x.fk_fibu,
                fk_waehrung = x.fk_waehrung
            }).ToList();
        }
    }

    /// <summary>Die Banken (sal_bankenstamm).</summary>
    public partial class Clearing
    {
        /// <summary>
        /// Looks up the bank by key in the given or default session, and XPO returns null for an
        /// unknown key.
        /// </summary>
        public static sal_bankenstamm Data(int keyBank, Session session)
        {
            return (session ?? XpoDefault.Session).GetObjectByKey<sal_bankenstamm>(keyBank);
        }

        /// <summary>
        /// Follows the same scheme as the other key generators: the highest key_bank plus one, or 1
        /// when no bank exists.
        /// </summary>
        public int GetUniqueKey()
        {
            var keys = XpoDefault.Session.Query<sal_bankenstamm>().Select(x => x.key_bank).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }
    }

    /// <summary>Die Ortschaften (sal_ortschaften).</summary>
    public partial class PLZOrt
    {
        /// <summary>
        /// Returns the highest key_plzortnr plus one, or 1 for an empty table.
        /// </summary>
        public int GetUniqueKey()
        {
            var keys = XpoDefault.Session.Query<sal_ortschaften>().Select(x => x.key_plzortnr).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }
    }

    /// <summary>Die Titel (sal_Titel).</summary>
    public partial class Titel
    {
        /// <summary>
        /// A null key returns null without a database lookup.
        /// </summary>
        public static sal_Titel Data(int? key)
        {
            return key.HasValue ? XpoDefault.Session.GetObjectByKey<sal_Titel>(key.Value) : null;
        }
    }

    /// <summary>Die BUR-Betriebe (sal_bur).</summary>
    public partial class BUR
    {
        /// <summary>Der erste erfasste Betrieb, null wenn keiner erfasst ist.</summary>
        public List<sal_bur> GetAll(Session session)
        {
            // Returns all sites ordered by BUR_ID, and an empty table gives an empty list rather
            // than null.
            return (session ?? XpoDefault.Session).Query<sal_bur>().ToList().OrderBy(x => x.BUR_ID).ToList();
        }

        /// <summary>
        /// Looks up one site by its key in the default session, null when it does not exist.
        /// </summary>
        public sal_bur ById(int id)
        {
            return XpoDefault.Session.GetObjectByKey<sal_bur>(id);
        }

        /// <summary>
        /// Returns the site with the lowest BUR_ID, or null when the table is empty.
        /// </summary>
        public static sal_bur FirstBur(Session session)
        {
            return (session ?? XpoDefault.Session).Query<sal_bur>().ToList().OrderBy(x => x.BUR_ID).FirstOrDefault();
        }
    }

    /// <summary>Die Lohnarten (sal_lohnarten).</summary>
    public partial class Lohnart
    {
        /// <summary>Ob es die Lohnart (Lohnart-Nr. = Key_Lohnart) gibt und sie nicht gelöscht ist.</summary>
        public static bool FindLoaNr(int lohnart)
        {
            // A deleted flag of null counts as not deleted. The whole table is loaded and searched
            // in memory.
            return XpoDefault.Session.Query<sal_lohnarten>().ToList().Any(x => x.key.Key_Lohnart == lohnart && x.deleted != true);
        }
    }

    /// <summary>Die Vorerfassungen (sal_vorerfassung).</summary>
    public partial class Vorerfassung
    {
        public int GetUniqueKey()
        {
            var keys = XpoDefault.Session.Query<sal_vorerfassung>().Select(x => x.key_vorerfassung).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }
    }

    /// <summary>Die Fibu-Verteilung der Vorerfassungen (sal_fibuvorerfassung).</summary>
    public class FibuVorerfassung
    {
        /// <summary>Legt die Verteilung einer Vorerfassung an; -1 heisst: kein Konto / keine Kostenstelle / Sicht.</summary>
        public void New(int keyVorerfassung, bool stamm, int fibuSoll, int fibuHaben, int kst, int sicht3, int sicht4)
        {
            // Any negative value, not only -1, becomes a NULL reference. The flag stamm is stored
            // as 1 or 0, and the row is saved right away.
            new sal_fibuvorerfassung(XpoDefault.Session)
            {
                fk_vorerfassung = keyVorerfassung,
                stamm = stamm ? 1 : 0,
                fk_fibusoll = fibuSoll < 0 ? (int?)null : fibuSoll,
                fk_fibuhaben = fibuHaben < 0 ? (int?)null : fibuHaben,
                fk_kst = kst < 0 ? (int?)null : kst,
                fk_sicht3 = sicht3 < 0 ? (int?)null : sicht3,
                fk_sicht4 = sicht4 < 0 ? (int?)null : sicht4
            }.Save();
        }
    }
}
