using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using Commons;
using Dapper;
using DevExpress.Xpo;
using Payroll.DataAccess.Dao;
using Payroll.Model;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Mitarbeiter (sal_mitarbeiter): Personalien lesen und speichern, suchen (Personal-Browser über die
    /// Abfrage der Datenschicht 002), neue Pers.-Nr., Prüfungen auf doppelte Pers.-Nr./Kürzel und löschen eines Mitarbeiters
    /// mit seinen Adressen, Kindern, Auszahlungen und Stellen. Vorlagen (template = 1) sind Mitarbeiter, von denen neue
    /// Mitarbeiter Daten übernehmen; sie erscheinen in den Personenlisten nicht.
    /// </summary>
    public partial class Mitarbeiter : MitarbeiterDaoBase
    {
        private static Session Session => XpoDefault.Session;

        public static sal_mitarbeiter FindByPersNr(string persNr)
        {
            var nr = persNr.SecureTrim();
            return Session.Query<sal_mitarbeiter>().FirstOrDefault(x => x.PersNr != null && x.PersNr.Trim() == nr);
        }

        public static bool FindPersNr(string persNr)
        {
            return FindByPersNr(persNr) != null;
        }

        /// <summary>Ob ein anderer Mitarbeiter als <paramref name="keyMitarbeiter"/> die Pers.-Nr. schon hat.</summary>
        public static bool CheckHatDuplicatePersNr(string persNr, int keyMitarbeiter)
        {
            var nr = persNr.SecureTrim();
            return Session.Query<sal_mitarbeiter>().ToList().Any(x => x.key_mitarbeiter != keyMitarbeiter && x.PersNr.SecureTrim() == nr);
        }

        /// <summary>Ob ein anderer Mitarbeiter das (nicht leere) Kürzel schon hat.</summary>
        public static bool CheckHatDuplicateKuerzel(string kuerzel, int keyMitarbeiter)
        {
            var k = kuerzel.SecureTrim();
            if (string.IsNullOrEmpty(k))
                return false;
            return Session.Query<sal_mitarbeiter>().ToList().Any(x => x.key_mitarbeiter != keyMitarbeiter && string.Equals(x.Kuerzel.SecureTrim(), k, StringComparison.OrdinalIgnoreCase));
        }

        public static sal_mitarbeiter DataClass(int key)
        {
            return Session.GetObjectByKey<sal_mitarbeiter>(key);
        }

        public static string PersNr(int? key)
        {
            return key.HasValue ? DataClass(key.Value)?.PersNr.SecureTrim() : null;
        }

        public static string PersName(int? key)
        {
            return key.HasValue ? DataClass(key.Value)?.Name.SecureTrim() : null;
        }

        /// <summary>"Pers.-Nr. Name, Vorname" des Mitarbeiters, leer wenn es ihn nicht gibt.</summary>
        public static string PersNrNameVorname(int? key)
        {
            var m = key.HasValue ? DataClass(key.Value) : null;
            return m == null ? string.Empty : m.ToString();
        }

        /// <summary>Die Personalien des Mitarbeiters mit dieser Pers.-Nr.; ein leerer (neuer) Datensatz, wenn es ihn nicht gibt.</summary>
        public static PersStruct Data(string persNr)
        {
            var m = FindByPersNr(persNr);
            return m == null ? new PersStruct { PersNr = persNr } : ToStruct(m);
        }

        /// <summary>Die Personalien des Mitarbeiters; null wenn es ihn nicht gibt.</summary>
        public static PersStruct Data(int key)
        {
            var m = DataClass(key);
            return m == null ? null : ToStruct(m);
        }

        public sal_mitarbeiter ByPK(int key)
        {
            return ByPK(key, null);
        }

        public sal_mitarbeiter ByPK(int key, Session session)
        {
            return (session ?? Session).GetObjectByKey<sal_mitarbeiter>(key);
        }

        public List<sal_mitarbeiter> ByPKs(IEnumerable<int> keys)
        {
            var set = new HashSet<int>(keys ?? Enumerable.Empty<int>());
            return Session.Query<sal_mitarbeiter>().ToList().Where(x => set.Contains(x.key_mitarbeiter)).ToList();
        }

        /// <summary>Die nächste freie Pers.-Nr.: die grösste numerische Pers.-Nr. plus eins.</summary>
        public string GetNeuePersnr()
        {
            var max = 0L;
            foreach (var nr in Session.Query<sal_mitarbeiter>().Select(x => x.PersNr).ToList())
            {
                if (long.TryParse(nr.SecureTrim(), out var n) && n > max)
                    max = n;
            }
            return (max + 1).ToString();
        }

        /// <summary>Der nächste freie Schlüssel eines Mitarbeiters.</summary>
        public int GetUniqueKey()
        {
            var keys = Session.Query<sal_mitarbeiter>().Select(x => x.key_mitarbeiter).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }

        /// <summary>Die Mitarbeiter (ohne Vorlagen) für die Personenlisten, optional nur die im aktuellen Lohnlauf aktiven.</summary>
        public List<PersBrowserStruct> AllePersonenData(bool onlyActive = false, Session session = null)
        {
            return Browse(onlyActive ? _activeStellenFilter : null, false);
        }

        /// <summary>Die Mitarbeiter für die Personalsuche: mit den Vorlagen, optional nur die im aktuellen Lohnlauf aktiven.</summary>
        public IEnumerable<PersBrowserStruct> SearchList(bool onlyActive)
        {
            return Browse(onlyActive ? _activeStellenFilter : null, null);
        }

        /// <summary>Die Vorlagen (Mitarbeiter mit template = 1).</summary>
        public IEnumerable<PersBrowserStruct> OnlyTemplates()
        {
            return Browse(null, true);
        }

        /// <summary>Die Mitarbeiter mit Lohndaten im Jahr.</summary>
        public List<PersBrowserStruct> AllePersonenMitLohnImJahr(int jahr)
        {
            var mitLohn = new HashSet<int>(MitarbeiterMitLohn(new DateTime(jahr, 1, 1), new DateTime(jahr, 12, 31)));
            return AllePersonenData().Where(x => mitLohn.Contains(x.key_mitarbeiter)).ToList();
        }

        /// <summary>Die Mitarbeiter (ohne Vorlagen) mit einer aktiven Stelle.</summary>
        public List<sal_mitarbeiter> GetAllAkiveMitarbeiter(Session session = null)
        {
            session = session ?? Session;
            var aktive = new HashSet<int>(session.Query<sal_xxmitarbeiterstelle>().Where(x => x.Stelle_Aktiv == 1).ToList()
                .Where(x => x.fk_mitarbeiter != null).Select(x => x.fk_mitarbeiter.key_mitarbeiter));
            return session.Query<sal_mitarbeiter>().ToList().Where(x => x.template == 0 && aktive.Contains(x.key_mitarbeiter)).ToList();
        }

        /// <summary>Die Mitarbeiter der Stellen, je Mitarbeiter-Schlüssel (in einem Zug geladen).</summary>
        public Dictionary<int, sal_mitarbeiter> BulkLoadEmployee(List<Payroll.Model.API.IEmployment> stellen)
        {
            var keys = stellen.Where(x => x?.Employee != null).Select(x => x.Employee.Id).Distinct();
            return Load(null, keys).ToDictionary(x => x.key_mitarbeiter);
        }

        /// <summary>
        /// Ob die Lizenz noch einen Mitarbeiter erlaubt: die Mitarbeiter mit aktiver Stelle (ohne Vorlagen) sind weniger als
        /// die lizenzierte Anzahl Personen der Lizenz des Mandanten (LicenseCache, beim Laden des Mandanten gesetzt). Ohne Lizenz: nein.
        /// </summary>
        public bool KannNeuePersonErfassen()
        {
            var lizenz = ioc.Bootstrapper.GetInstance<LicenseCache>().License;
            return lizenz != null && GetAllAkiveMitarbeiter().Count < lizenz.LicensePersonNumber;
        }

        /// <summary>Die Schlüssel der Mitarbeiter, die im Zeitraum angestellt sind (Eintritt bis Ende, Austritt leer oder ab Beginn).</summary>
        public IEnumerable<int> GetAllAktiveMitarbeiterAt(IRange<DateTime> range, bool mitVorlagen)
        {
            var vorlagen = new HashSet<int>(Session.Query<sal_mitarbeiter>().Where(x => x.template == 1).Select(x => x.key_mitarbeiter).ToList());
            return Session.Query<sal_xxmitarbeiterstelle>().ToList()
                .Where(x => x.fk_mitarbeiter != null && (mitVorlagen || !vorlagen.Contains(x.fk_mitarbeiter.key_mitarbeiter)))
                .Where(x => (x.Stelle_Eintritt ?? DateTime.MinValue) <= range.End && (x.Stelle_Austritt == null || x.Stelle_Austritt >= range.Start))
                .Select(x => x.fk_mitarbeiter.key_mitarbeiter).Distinct().ToList();
        }

        /// <summary>Die Schlüssel der Mitarbeiter mit Lohndaten (sal_jahr) im Zeitraum.</summary>
        public IEnumerable<int> GetMitarbeiterMitLohnByDateRange(IRange<DateTime> range)
        {
            return MitarbeiterMitLohn(range.Start, range.End);
        }

        /// <summary>Die aktiven Mitarbeiter mit einer Auszahlung im Lohnlauf.</summary>
        public List<sal_mitarbeiter> GetMitarbeiterMitAuszahlungByLL(Session session, int lohnlauf)
        {
            var connection = Connection.ConnectionFactory.Connection;
            var keys = new MitarbeiterDaoV2(new Payroll.DataAccess.DaoV2.JahrDaoV2()).GetAktiveMitarbeiterMitAuszahlung(connection, lohnlauf);
            return Load(session, keys);
        }

        /// <summary>Die Mitarbeiter mit Lohndaten im Jahr.</summary>
        public List<sal_mitarbeiter> GetMitarbeiterMitAuszahlungByYear(Session session, int jahr)
        {
            return Load(session, MitarbeiterMitLohn(new DateTime(jahr, 1, 1), new DateTime(jahr, 12, 31)));
        }

        /// <summary>Die Mitarbeiter (ohne Vorlagen), die im Monat des Lohnlaufs angestellt sind.</summary>
        public List<sal_mitarbeiter> GetMitarbeiterAtLL(Session session, int lohnlauf)
        {
            var ll = (session ?? Session).GetObjectByKey<sal_firmaLohnlaeufe>(lohnlauf);
            if (ll == null)
                return new List<sal_mitarbeiter>();
            var datum = ll.abrechnungsdatum;
            var range = new Range<DateTime>(datum.FirstDayOfMonth(), datum.LastDayOfMonth());
            return Load(session, GetAllAktiveMitarbeiterAt(range, false));
        }

        /// <summary>Speichert die Personalien; ein neuer Mitarbeiter bekommt dabei seinen Schlüssel.</summary>
        public void Save(PersStruct pers, Session session = null)
        {
            session = session ?? Session;
            var user = SessionManager.Current?.LoggedInUser.Loginname;
            var m = pers.Key_mitarbeiter > 0 ? session.GetObjectByKey<sal_mitarbeiter>(pers.Key_mitarbeiter) : null;
            if (m == null)
            {
                m = new sal_mitarbeiter(session) { ErfasstVon = user, insertuser = user, insertmachine = Environment.MachineName };
            }
            FromStruct(pers, m, session);
            m.ModifiziertAm = DateTime.Now;
            m.ModifiziertVon = user;
            m.Save();
            pers.Key_mitarbeiter = m.key_mitarbeiter;
        }

        /// <summary>Löscht den Mitarbeiter mit seinen Adressen, Kindern, Auszahlungen, Ausbildungen, QST-Daten, Stellen (mit Salärfeldern), Lohncode-Historie und den Ständen seiner Personalien je Lohnlauf.</summary>
        public void Delete(int key)
        {
            var stellen = Session.Query<sal_xxmitarbeiterstelle>().Where(x => x.fk_mitarbeiter != null && x.fk_mitarbeiter.key_mitarbeiter == key).ToList();
            foreach (var stelle in stellen)
                new MitarbeiterStelle().Delete(stelle.Key_MaStelle);
            Session.Delete(Session.Query<sal_mitarbQstCodeHist>().ToList().Where(x => x.FK_Mitarbeiter?.key_mitarbeiter == key).ToList());
            // a new employee takes the next free key (GetUniqueKey = MAX + 1): nothing may stay under the deleted one's key
            foreach (var table in new[] { "sal_mitarbeiteradressen", "sal_mitarbeiterkinder", "sal_mitarbeiterauszahlung", "sal_mitarbeiterausbildung",
                         "sal_mitarbQstKorr", "sal_mitarbQstELM", "sal_qstnebenbeschaeftigung", "sal_qstnebenbeschaeftigungitem" })
                Session.ExecuteNonQuery($"DELETE FROM {table} WHERE fk_mitarbeiter = @p0", new[] { "@p0" }, new object[] { key });
            new LohncodeHistory().DeleteAllHistory(key);
            Session.Delete(Session.Query<sal_resfelder>().ToList().Where(x => x.key.person && x.key.fk_key == key).ToList());
            Session.Delete(Session.Query<sal_mitarbeiterreslohncodepers>().Where(x => x.key.fk_mitarbeiter == key).ToList());
            Session.Delete(Session.Query<sal_lohnblattbemerkungen>().Where(x => x.typ == (int)LohnblattBemerkung.Mitarbeiter && x.fk_key == key).ToList());
            Session.Delete(Session.Query<sal_mitarbeiter_h>().Where(x => x.FK_mitarbeiter == key).ToList());
            var m = Session.GetObjectByKey<sal_mitarbeiter>(key);
            if (m != null)
                Session.Delete(m);
            Session.DropIdentityMap(); // no cached object of a row deleted by SQL stays for the key's next owner
        }

        private List<PersBrowserStruct> Browse(string filter, bool? onlyTemplates)
        {
            var firma = Firma.StandardFirmaData()?.key_firma ?? 1;
            return Connection.ConnectionFactory.Connection.Query<PersBrowserStruct>(DataBrowser2Query(filter, Lohnlauf.AktuellerKey, firma, onlyTemplates)).ToList();
        }

        private static IEnumerable<int> MitarbeiterMitLohn(DateTime von, DateTime bis)
        {
            var connection = Connection.ConnectionFactory.Connection;
            return new MitarbeiterDaoV2(new Payroll.DataAccess.DaoV2.JahrDaoV2()).GetAktiveMitarbeiterMitAuszahlung(connection, new Range<DateTime?>(von, bis));
        }

        private static List<sal_mitarbeiter> Load(Session session, IEnumerable<int> keys)
        {
            var set = new HashSet<int>(keys);
            return (session ?? Session).Query<sal_mitarbeiter>().ToList().Where(x => set.Contains(x.key_mitarbeiter)).ToList();
        }

        // Die Felder, die in PersStruct und sal_mitarbeiter gleich heissen (Gross-/Kleinschreibung ausser Acht) und vom gleichen Typ sind.
        private static readonly List<(PropertyInfo Struct, PropertyInfo Row)> SameFields =
            typeof(PersStruct).GetProperties()
                .Select(p => (p, typeof(sal_mitarbeiter).GetProperty(p.Name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)))
                .Where(x => x.Item2 != null && x.Item2.PropertyType == x.p.PropertyType && x.p.CanWrite && x.Item2.CanWrite)
                .ToList();

        private static readonly string[] NichtGespeichert = { nameof(PersStruct.Key_mitarbeiter), nameof(PersStruct.ErfasstAm), nameof(PersStruct.ErfasstVon) };

        private static PersStruct ToStruct(sal_mitarbeiter m)
        {
            var p = new PersStruct();
            foreach (var (s, r) in SameFields)
                s.SetValue(p, r.GetValue(m));
            p.FK_Firma = m.FK_Firma?.key_firma ?? 0;
            p.IsTemplate = m.template == 1;
            p.SozVersNr = m.Militaereinteilung;
            p.FK_Anrede = m.FK_Anrede?.key_anrede;
            p.FK_Titel = m.FK_Titel?.Key_Titel;
            p.FK_Sprache = m.FK_Sprache?.Key_Sprache;
            p.fk_muttersprache = m.fk_muttersprache?.Key_Sprache;
            p.Fk_nationalitaet = m.FK_Nationalitaet?.key_nationalitaet;
            p.FK_FAK = m.FK_FAK?.key_familienak;
            p.FK_Heimatort = m.FK_Heimatort?.key_plzortnr;
            p.FK_qstort = m.fk_qstort?.key_plzortnr;
            p.KonkubinatsCustody = (ConcubinageCustody?)m.KonkubinatsCustody;
            p.LohnblattPwd = m.lohnblatt_pwd;
            p.MitarbeiterBild = m.MitarbeiterBild == null || m.MitarbeiterBild.Length == 0 ? null : Image.FromStream(new MemoryStream(m.MitarbeiterBild));
            return p;
        }

        private static void FromStruct(PersStruct p, sal_mitarbeiter m, Session session)
        {
            foreach (var (s, r) in SameFields.Where(x => !NichtGespeichert.Contains(x.Struct.Name)))
                r.SetValue(m, s.GetValue(p));
            m.FK_Firma = Lookup<sal_firma>(session, p.FK_Firma > 0 ? p.FK_Firma : (int?)null) ?? Firma.StandardFirmaData(session);
            m.template = p.IsTemplate ? 1 : 0;
            m.Militaereinteilung = p.SozVersNr;
            m.AHVNr = p.SozVersNr;
            // 0 is a salutation (Commons.Anrede.Frau, as the personnel pages store it)
            m.FK_Anrede = p.FK_Anrede >= 0 ? session.GetObjectByKey<sal_anreden>(p.FK_Anrede.Value) : null;
            m.FK_Titel = Lookup<sal_Titel>(session, p.FK_Titel);
            m.FK_Sprache = Lookup<sal_Sprachen>(session, p.FK_Sprache);
            m.fk_muttersprache = Lookup<sal_Sprachen>(session, p.fk_muttersprache);
            m.FK_Nationalitaet = Lookup<sal_nationalitaeten>(session, p.Fk_nationalitaet);
            m.FK_FAK = Lookup<sal_familienak>(session, p.FK_FAK);
            m.FK_Heimatort = Lookup<sal_ortschaften>(session, p.FK_Heimatort > 0 ? p.FK_Heimatort : (int?)null);
            m.fk_qstort = Lookup<sal_ortschaften>(session, p.FK_qstort);
            m.KonkubinatsCustody = (int?)p.KonkubinatsCustody;
            m.lohnblatt_pwd = p.LohnblattPwd;
            if (p.MitarbeiterBild == null)
            {
                m.MitarbeiterBild = null;
            }
            else
            {
                using (var ms = new MemoryStream())
                {
                    new Bitmap(p.MitarbeiterBild).Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                    m.MitarbeiterBild = ms.ToArray();
                }
            }
        }

        private static T Lookup<T>(Session session, int? key) where T : class
        {
            return key.HasValue && key.Value > 0 ? session.GetObjectByKey<T>(key.Value) : null;
        }
    }
}
