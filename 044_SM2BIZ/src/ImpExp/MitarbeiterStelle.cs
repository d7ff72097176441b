using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using Payroll.Model;
using SM2.BIZ.Model.Mappers;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Stellen der Mitarbeiter (sal_xxmitarbeiterstelle). Die aktuelle Stelle ist die aktive
    /// Stelle mit dem spätesten Eintritt (ohne aktive Stelle die mit dem spätesten Eintritt). Ein offener
    /// Austritt ist eine aktive Stelle ohne Austrittsdatum: solange es ihn gibt, bekommt der Mitarbeiter keine neue Stelle.
    /// </summary>
    public class MitarbeiterStelle
    {
        private static Session Session => XpoDefault.Session;

        private static List<sal_xxmitarbeiterstelle> StellenVon(int keyMitarbeiter, Session session = null)
        {
            return (session ?? Session).Query<sal_xxmitarbeiterstelle>()
                .Where(x => x.fk_mitarbeiter != null && x.fk_mitarbeiter.key_mitarbeiter == keyMitarbeiter)
                .ToList();
        }

        private static IEnumerable<sal_xxmitarbeiterstelle> NachEintrittAbsteigend(IEnumerable<sal_xxmitarbeiterstelle> stellen)
        {
            return stellen.OrderByDescending(x => x.Stelle_Eintritt ?? DateTime.MinValue).ThenByDescending(x => x.Key_MaStelle);
        }

        public static sal_xxmitarbeiterstelle DataClass(int key)
        {
            return Session.GetObjectByKey<sal_xxmitarbeiterstelle>(key);
        }

        public static StelleStruct DataStruct(int key)
        {
            return StelleStructMapper.Map(DataClass(key));
        }

        /// <summary>Alle Stellen des Mitarbeiters, die mit dem spätesten Eintritt zuerst.</summary>
        public static List<sal_xxmitarbeiterstelle> GetAlleStellen(int keyMitarbeiter)
        {
            return NachEintrittAbsteigend(StellenVon(keyMitarbeiter)).ToList();
        }

        /// <summary>Der Mitarbeiter der Stelle, -1 wenn es die Stelle nicht gibt.</summary>
        public static int StellenKeyToPersKey(int keyStelle)
        {
            return DataClass(keyStelle)?.fk_mitarbeiter?.key_mitarbeiter ?? -1;
        }

        /// <summary>Ob der Mitarbeiter eine aktive Stelle ohne Austritt hat.</summary>
        public static bool HatOffeneAustritte(int keyMitarbeiter)
        {
            return StellenVon(keyMitarbeiter).Any(x => x.Stelle_Aktiv == 1 && x.Stelle_Austritt == null);
        }

        /// <summary>
        /// Das früheste zulässige Eintrittsdatum: der Tag nach dem letzten Austritt, der vor dem spätesten Eintritt
        /// des Mitarbeiters liegt (eine Stelle beginnt nicht, bevor die vorige beendet ist); sonst der 1.1.1900.
        /// </summary>
        public static DateTime MinEintrittWert(int keyMitarbeiter)
        {
            var stellen = StellenVon(keyMitarbeiter);
            var letzterEintritt = stellen.Max(x => x.Stelle_Eintritt) ?? DateTime.MaxValue;
            var austritte = stellen.Where(x => x.Stelle_Austritt != null && x.Stelle_Austritt < letzterEintritt).Select(x => x.Stelle_Austritt.Value).ToList();
            return austritte.Count == 0 ? new DateTime(1900, 1, 1) : austritte.Max().AddDays(1);
        }

        /// <summary>
        /// Nummeriert die Stellen des Mitarbeiters nach Eintritt (StelleSortierung 1, 2, ...) und markiert die aktuelle
        /// Stelle als Hauptstelle (Vorgabe_Stelle 1, die übrigen 0).
        /// </summary>
        public static void SetSortingAndHaupStelle(int keyMitarbeiter)
        {
            var stellen = StellenVon(keyMitarbeiter);
            var haupt = new MitarbeiterStelle().GetAktuelleStelle(keyMitarbeiter);
            var nr = 1;
            foreach (var stelle in stellen.OrderBy(x => x.Stelle_Eintritt ?? DateTime.MinValue).ThenBy(x => x.Key_MaStelle))
            {
                stelle.StelleSortierung = nr++;
                stelle.Vorgabe_Stelle = stelle == haupt ? 1 : 0;
                stelle.Save();
            }
        }

        /// <summary>
        /// Markiert Stellen als der AHV gemeldet: die mit den Schlüsseln in <paramref name="stellenKeys"/> (durch Komma
        /// oder Semikolon getrennt), ohne Schlüssel alle noch nicht gemeldeten Stellen mit Ein- oder Austritt.
        /// </summary>
        public static void SetzeStellenAufAHVGemeldet(string stellenKeys = null)
        {
            var keys = (stellenKeys ?? string.Empty).Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => int.TryParse(x, out var k) ? k : -1).Where(x => x > 0).ToList();
            var stellen = keys.Count > 0
                ? Session.Query<sal_xxmitarbeiterstelle>().ToList().Where(x => keys.Contains(x.Key_MaStelle))
                : Session.Query<sal_xxmitarbeiterstelle>().ToList().Where(x => !x.AHVGemeldet && x.Stelle_Eintritt != null);
            foreach (var stelle in stellen.ToList())
            {
                stelle.AHVGemeldet = true;
                stelle.Save();
            }
        }

        public sal_xxmitarbeiterstelle GetAktuelleStelle(int keyMitarbeiter, Session session = null)
        {
            var stellen = NachEintrittAbsteigend(StellenVon(keyMitarbeiter, session)).ToList();
            return stellen.FirstOrDefault(x => x.Stelle_Aktiv == 1) ?? stellen.FirstOrDefault();
        }

        public StelleStruct GetAktuelleStelleModel(int keyMitarbeiter)
        {
            return StelleStructMapper.Map(GetAktuelleStelle(keyMitarbeiter));
        }

        /// <summary>Die Stelle, die am Datum gilt (Eintritt bis Datum, kein Austritt davor); die mit dem spätesten Eintritt.</summary>
        public sal_xxmitarbeiterstelle GetAktuelleStelleAt(int keyMitarbeiter, DateTime datum, Session session = null)
        {
            return NachEintrittAbsteigend(StellenVon(keyMitarbeiter, session))
                .FirstOrDefault(x => (x.Stelle_Eintritt ?? DateTime.MinValue) <= datum && (x.Stelle_Austritt == null || x.Stelle_Austritt >= datum));
        }

        /// <summary>Die Stelle mit dem spätesten Eintritt.</summary>
        public sal_xxmitarbeiterstelle GetLetzteStelle(int keyMitarbeiter, Session session = null)
        {
            return NachEintrittAbsteigend(StellenVon(keyMitarbeiter, session)).FirstOrDefault();
        }

        /// <summary>Die Stelle mit dem spätesten Eintritt bis Ende des Jahres.</summary>
        public sal_xxmitarbeiterstelle GetLetzteStelleBisJahr(int keyMitarbeiter, int jahr, Session session = null)
        {
            return NachEintrittAbsteigend(StellenVon(keyMitarbeiter, session)).FirstOrDefault(x => (x.Stelle_Eintritt ?? DateTime.MinValue).Year <= jahr);
        }

        public sal_xxmitarbeiterstelle ByPk(int key, Session session = null)
        {
            return (session ?? Session).GetObjectByKey<sal_xxmitarbeiterstelle>(key);
        }

        public List<StelleStruct> ByPks(IEnumerable<int> keys)
        {
            return ByPKs(keys).ConvertAll(StelleStructMapper.Map);
        }

        public List<sal_xxmitarbeiterstelle> ByPKs(IEnumerable<int> keys, Session session = null)
        {
            var set = new HashSet<int>(keys);
            return (session ?? Session).Query<sal_xxmitarbeiterstelle>().ToList().Where(x => set.Contains(x.Key_MaStelle)).ToList();
        }

        /// <summary>Die Stellen, die im Jahr angestellt sind (Eintritt bis Jahresende, Austritt leer oder ab Jahresbeginn), je Mitarbeiter.</summary>
        public Dictionary<int, List<sal_xxmitarbeiterstelle>> AlleStellenImJahr(int jahr, Session session = null)
        {
            var beginn = new DateTime(jahr, 1, 1);
            var ende = new DateTime(jahr, 12, 31);
            return (session ?? Session).Query<sal_xxmitarbeiterstelle>().ToList()
                .Where(x => x.fk_mitarbeiter != null && x.Stelle_Eintritt != null && x.Stelle_Eintritt.Value.Date <= ende
                            && (x.Stelle_Austritt == null || x.Stelle_Austritt.Value.Date >= beginn))
                .GroupBy(x => x.fk_mitarbeiter.key_mitarbeiter).ToDictionary(g => g.Key, g => g.ToList());
        }

        public int GetUniqueKey(Session session = null)
        {
            var keys = (session ?? Session).Query<sal_xxmitarbeiterstelle>().Select(x => x.Key_MaStelle).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }

        /// <summary>Setzt die Nachzahlung nach Austritt aller Stellen zurück (nach dem Abschluss eines Lohnlaufs).</summary>
        public void ResetNachzahlungNachAustrittFlags(Session session)
        {
            session = session ?? Session;
            foreach (var stelle in session.Query<sal_xxmitarbeiterstelle>().Where(x => x.austrittaufheben == 1).ToList())
            {
                stelle.austrittaufheben = 0;
                stelle.Save();
            }
        }

        /// <summary>
        /// Speichert die Werte der Stelle in ihren Datensatz (eine neue Stelle bekommt ihren Schlüssel) und gibt den
        /// Schlüssel zurück. Mit <paramref name="saveOldStates"/> wird der bisherige Stand zuerst in die Historie des
        /// aktuellen Lohnlaufs geschrieben.
        /// </summary>
        public int Save(StelleStruct stelle, bool saveOldStates = true, Session session = null)
        {
            session = session ?? Session;
            var user = SessionManager.Current?.LoggedInUser.Loginname;
            var entity = stelle.Key_MaStelle > 0 ? session.GetObjectByKey<sal_xxmitarbeiterstelle>(stelle.Key_MaStelle) : null;
            if (entity == null)
            {
                entity = new sal_xxmitarbeiterstelle(session)
                {
                    Key_MaStelle = stelle.Key_MaStelle > 0 ? stelle.Key_MaStelle : GetUniqueKey(session),
                    ErfasstVon = user,
                    insertdate = DateTime.Now,
                    insertuser = user,
                    insertmachine = Environment.MachineName
                };
            }
            else if (saveOldStates)
            {
                new Dao.MitarbeiterStelleHistoryDao().SaveState(entity, Lohnlauf.AktuellerKey, session);
            }
            StelleStructMapper.Map(stelle, entity, session);
            if (entity.FK_EinAustritt == null)
            {
                entity.FK_EinAustritt = new sal_mitarbeitereinaustritt(session) { key_eintritt = new MitarbeiterEinAustritt().GetUniqueKey() };
            }
            entity.FK_EinAustritt.eintritt = entity.Stelle_Eintritt;
            entity.FK_EinAustritt.austritt = entity.Stelle_Austritt;
            entity.FK_EinAustritt.Save();
            entity.ModifiziertAm = DateTime.Now;
            entity.ModifiziertVon = user;
            entity.Save();
            stelle.Key_MaStelle = entity.Key_MaStelle;
            return entity.Key_MaStelle;
        }

        /// <summary>Löscht die Stelle mit ihren Salärfeldern, BUR-Zuordnungen, Reserve-Lohncodes, Statistik, Kostenverteilung, Lohnausweis-Angaben, Org-Codes, Fibu-Zuordnung, Vorerfassung und Historie.</summary>
        public void Delete(int key)
        {
            Session.Delete(Session.Query<sal_mitarbeitersalaer>().Where(x => x.key.FK_MaStelle == key).ToList());
            Session.Delete(Session.Query<sal_burstelle>().ToList().Where(x => x.fk_Stelle_Key?.Key_MaStelle == key).ToList());
            Session.Delete(Session.Query<sal_mitarbeiterreslohncode>().Where(x => x.key.fk_Mastelle == key).ToList());
            Session.Delete(Session.Query<sal_kstverteilung>().Where(x => x.key.fk_stelle == key).ToList());
            Session.Delete(Session.Query<sal_xxmitarbeiterstelle_h>().Where(x => x.Key_MaStelle == key).ToList());
            Session.Delete(Session.Query<sal_stellestat>().Where(x => x.fk_Stelle_Key == key).ToList());
            Session.Delete(Session.Query<sal_resfelder>().ToList().Where(x => !x.key.person && x.key.fk_key == key).ToList());
            // a new position takes the next free key (GetUniqueKey = MAX + 1): its salary certificate, organisation codes,
            // accounting and pre-entered rows must not stay under the deleted one's key
            foreach (var (table, column) in new[] { ("sal_NLA2", "FK_Stelle"), ("sal_mitarbeiterorgcode", "fk_mastelle"), ("sal_fibuconfigstelle", "fk_stelle"), ("sal_vorerfassung", "fk_mastelle") })
                Session.ExecuteNonQuery($"DELETE FROM {table} WHERE {column} = @p0", new[] { "@p0" }, new object[] { key });
            var stelle = Session.GetObjectByKey<sal_xxmitarbeiterstelle>(key);
            if (stelle != null)
                Session.Delete(stelle);
            Session.DropIdentityMap(); // no cached object of a row deleted by SQL stays for the key's next owner
        }
    }

    /// <summary>Die Stellenbezeichnungen (sal_Stellen) und die Arbeitsorte der Stellen.</summary>
    public class Stelle
    {
        public static sal_Stellen FirstStelle(Session session = null)
        {
            return (session ?? XpoDefault.Session).Query<sal_Stellen>().ToList().OrderBy(x => x.Key_Stelle).FirstOrDefault();
        }

        public static sal_Stellen Data(int? key)
        {
            return key.HasValue ? XpoDefault.Session.GetObjectByKey<sal_Stellen>(key.Value) : null;
        }

        /// <summary>Die Bezeichnung der Stellenbezeichnung mit dem Schlüssel in der Sprache der Oberfläche.</summary>
        public static string Bezeichnung(int? key) => Bezeichnung(Data(key));

        /// <summary>Die Bezeichnung der Stelle in der Sprache der Oberfläche.</summary>
        public static string Bezeichnung(sal_Stellen stelle)
        {
            return stelle?.GetBezeichnung() ?? string.Empty;
        }

        /// <summary>Die Ortschaften der BUR-Betriebe, denen Stellen zugeordnet sind, nach PLZ.</summary>
        public List<sal_ortschaften> GetStelleOrtschaften()
        {
            var session = XpoDefault.Session;
            var burIds = new HashSet<int>(session.Query<sal_burstelle>().ToList().Where(x => x.fk_bur != null).Select(x => x.fk_bur.BUR_ID));
            var orte = new HashSet<int>(session.Query<sal_bur>().ToList().Where(x => burIds.Contains(x.BUR_ID)).Select(x => x.PLZOrt_ID));
            return session.Query<sal_ortschaften>().ToList().Where(x => orte.Contains(x.key_plzortnr)).OrderBy(x => x.plz).ThenBy(x => x.ort).ToList();
        }
    }
}
