using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Lohnläufe der Firma (sal_firmaLohnlaeufe). Der aktuelle Lohnlauf ist der mit aktiv = 1;
    /// "bis aktuell" heisst: Abrechnungsdatum nicht später als das des aktuellen Lohnlaufs.
    /// </summary>
    public partial class Lohnlauf
    {
        public enum LohnlaufTyp
        {
            Normal = 0,
            Default = Normal,
            Jahresabschluss = 1,
            Kontierungslauf = 2,
            Planung = 3,
            Perm = 4
        }

        private static DateTime? _abrechnungsDatum;

        /// <summary>Fortschritt einer langen Arbeit (Vortragen, Löschen): (Maximum, Position, Text).</summary>
        public delegate void ProgressHandler(int max, int pos, string progressText);

        /// <summary>
        /// Fortschritt einer langen Arbeit: (100, Prozent, Text); Abschnitte melden ein negatives Maximum: -15 das
        /// Vortragen beginnt, -25 die Vorerfassungen sind vorgetragen, -30 die vorgetragenen sind weggeräumt, -50 die
        /// Berechnungen des Lohnlaufs sind gelöscht.
        /// </summary>
        public event ProgressHandler ProgressChanged;

        private static Session Session => XpoDefault.Session;

        /// <summary>Ein Lohnlauf, der statt des aktiven als aktueller gilt (Jahresabschluss-Berechnung), null sonst.</summary>
        public static sal_firmaLohnlaeufe AktuellerLLOverride { get; set; }

        /// <summary>Schlüssel des aktuellen Lohnlaufs, -1 wenn keiner aktiv ist.</summary>
        public static int AktuellerKey => AktuellerLL?.key_Lohnlauf ?? -1;

        /// <summary>Der aktuelle Lohnlauf (aktiv = 1, oder der gesetzte Override), null wenn keiner aktiv ist.</summary>
        public static sal_firmaLohnlaeufe AktuellerLL =>
            AktuellerLLOverride ?? Session.Query<sal_firmaLohnlaeufe>().FirstOrDefault(x => x.aktiv == 1);

        /// <summary>Jahr des aktuellen Abrechnungsdatums.</summary>
        public static int Jahr => GetAbrechnungsDatum().Year;

        /// <summary>Der Lohnlauf mit dem Schlüssel; ohne Schlüssel (-1) der aktuelle.</summary>
        public static sal_firmaLohnlaeufe DataClass(int key = -1)
        {
            return key == -1 ? AktuellerLL : Session.GetObjectByKey<sal_firmaLohnlaeufe>(key);
        }

        /// <summary>Der Lohnlauf mit dem Schlüssel als Struktur, null wenn es ihn nicht gibt.</summary>
        public static LohnLaufStruct Data(int key)
        {
            var ll = DataClass(key);
            return ll == null ? null : new LohnLaufStruct(ll);
        }

        /// <summary>Abrechnungsdatum des aktuellen Lohnlaufs (gemerkt bis ResetAbrechnungsDatum); ohne aktiven Lohnlauf heute.</summary>
        public static DateTime GetAbrechnungsDatum()
        {
            if (AktuellerLLOverride != null)
                return AktuellerLLOverride.abrechnungsdatum;
            return _abrechnungsDatum ??= Abrechnungsdatum;
        }

        /// <summary>Vergisst das gemerkte Abrechnungsdatum (nach dem Wechsel oder Ändern des aktuellen Lohnlaufs).</summary>
        public static void ResetAbrechnungsDatum()
        {
            _abrechnungsDatum = null;
        }

        /// <summary>Bezeichnung des Lohnlaufs in der Sprache des Benutzers (sonst deutsch), mit Abrechnungsdatum.</summary>
        public static string Bezeichnung(int key)
        {
            var ll = DataClass(key);
            return ll == null ? string.Empty : ll.GetBezeichnung();
        }

        /// <summary>Text des aktuellen Lohnlaufs (oder des Lohnlaufs <paramref name="key"/>) für Meldungen.</summary>
        public static string AktLohnLaufText(int key = -1)
        {
            var ll = key == -1 ? AktuellerLL : DataClass(key);
            return ll == null ? string.Empty : $"{ll.abrechnungsdatum:dd.MM.yyyy} {ll.GetBezeichnung()}".Trim();
        }

        /// <summary>Ob für den Lohnlauf schon Berechnungsresultate (sal_jahr) bestehen.</summary>
        public static bool HatJahresDaten(int key)
        {
            return Convert.ToInt32(Session.ExecuteScalar("SELECT COUNT(*) FROM sal_jahr WHERE FK_LohnLauf = @p0",
                new[] { "p0" }, new object[] { key })) > 0;
        }

        /// <summary>
        /// Der Lohnlauf <paramref name="key"/> (-1: der aktuelle) als Struktur, null wenn es ihn nicht gibt.
        /// </summary>
        public static LohnLaufStruct GetAktuellerLohnlauf(int key = -1, Session session = null)
        {
            session ??= Session;
            var ll = key == -1
                ? AktuellerLLOverride ?? session.Query<sal_firmaLohnlaeufe>().FirstOrDefault(x => x.aktiv == 1)
                : session.GetObjectByKey<sal_firmaLohnlaeufe>(key);
            return ll == null ? null : new LohnLaufStruct(ll);
        }

        public IEnumerable<sal_firmaLohnlaeufe> AllData()
        {
            return Sorted(Session.Query<sal_firmaLohnlaeufe>());
        }

        /// <summary>Alle Lohnläufe der Session (nach Abrechnungsdatum).</summary>
        public List<sal_firmaLohnlaeufe> GetList(Session session = null)
        {
            return Sorted((session ?? Session).Query<sal_firmaLohnlaeufe>()).ToList();
        }

        /// <summary>Alle Lohnläufe als Strukturen; <paramref name="hideInactive"/>: nur die sichtbaren (visible != 0 oder aktiv).</summary>
        public List<LohnLaufStruct> GetAll(bool hideInactive = false)
        {
            return AllData().Where(x => !hideInactive || x.visible != 0 || x.aktiv == 1).Select(x => new LohnLaufStruct(x)).ToList();
        }

        /// <summary>Lohnläufe eines Typs (nach Abrechnungsdatum).</summary>
        public IEnumerable<sal_firmaLohnlaeufe> Data(LohnlaufTyp typ)
        {
            return AllData().Where(x => x.lohnlauftyp == (int)typ);
        }

        /// <summary>Lohnläufe eines Typs bis zum Datum (inklusive).</summary>
        public IEnumerable<sal_firmaLohnlaeufe> Data(DateTime bis, LohnlaufTyp typ)
        {
            return Data(typ).Where(x => x.abrechnungsdatum.Date <= bis.Date);
        }

        public List<sal_firmaLohnlaeufe> GetAllLohnläufeBisCurrent()
        {
            var current = AktuellerLL;
            if (current == null)
                return new List<sal_firmaLohnlaeufe>();
            return Sorted(Session.Query<sal_firmaLohnlaeufe>().Where(x => x.abrechnungsdatum <= current.abrechnungsdatum)).ToList();
        }

        public List<sal_firmaLohnlaeufe> GetAllLohnläufeBisCurrentExklusiv()
        {
            var current = AktuellerLL;
            if (current == null)
                return new List<sal_firmaLohnlaeufe>();
            return GetAllLohnläufeBisCurrent().Where(x => x.key_Lohnlauf != current.key_Lohnlauf).ToList();
        }

        /// <summary>
        /// Lohnläufe bis zum aktuellen (inklusive) des Typs <paramref name="typ"/>, optional nur eines Lohnjahres.
        /// </summary>
        public List<sal_firmaLohnlaeufe> GetLohnläufeBisCurrent(int? fkJahr, LohnlaufTyp typ)
        {
            return GetAllLohnläufeBisCurrent()
                .Where(x => x.lohnlauftyp == (int)typ && (fkJahr == null || x.fk_jahr == fkJahr))
                .ToList();
        }

        /// <summary>Der nächste Lohnlauf nach dem mit dem Schlüssel <paramref name="key"/>, null wenn keiner folgt.</summary>
        public sal_firmaLohnlaeufe GetNextLL(int key)
        {
            var ll = DataClass(key);
            if (ll == null)
                return null;
            return AllData().FirstOrDefault(x => x.abrechnungsdatum > ll.abrechnungsdatum
                                                 || (x.abrechnungsdatum == ll.abrechnungsdatum && x.sortkey > ll.sortkey));
        }

        /// <summary>Schlüssel des nächsten Lohnlaufs nach <paramref name="key"/>, -1 wenn keiner folgt.</summary>
        public int NextLL(int key) => GetNextLL(key)?.key_Lohnlauf ?? -1;

        /// <summary>Abrechnungsdatum des ersten Lohnlaufs (heute, wenn es keinen gibt).</summary>
        public DateTime GetFirstAbrechnungsDatum()
        {
            return AllData().FirstOrDefault()?.abrechnungsdatum ?? DateTime.Today;
        }

        /// <summary>Abrechnungsdatum des letzten normalen Lohnlaufs bis zum Datum, null wenn es keinen gibt.</summary>
        public DateTime? GetLatestAbrechnungsDatum(DateTime bis)
        {
            return Data(bis, LohnlaufTyp.Normal).LastOrDefault()?.abrechnungsdatum;
        }

        /// <summary>Der letzte Lohnlauf des Typs vor dem aktuellen, null wenn es keinen gibt.</summary>
        public sal_firmaLohnlaeufe GetLastLL(LohnlaufTyp typ) => Data(typ).LastOrDefault(x => AktuellerLL == null || x.abrechnungsdatum.Date < AktuellerLL.abrechnungsdatum.Date);

        /// <summary>Der letzte Lohnlauf des Typs im Jahr des Datums, null wenn es keinen gibt.</summary>
        public sal_firmaLohnlaeufe GetLastLLImJahr(DateTime datum, LohnlaufTyp typ)
        {
            return Data(typ).LastOrDefault(x => x.abrechnungsdatum.Year == datum.Year);
        }

        /// <summary>Der letzte Lohnlauf des Typs mit Abrechnungsdatum zwischen von und bis (bis null: offen).</summary>
        public sal_firmaLohnlaeufe GetLatestLLInRange(DateTime von, DateTime? bis, Session session, LohnlaufTyp typ)
        {
            return Sorted((session ?? Session).Query<sal_firmaLohnlaeufe>())
                .LastOrDefault(x => x.lohnlauftyp == (int)typ && x.abrechnungsdatum.Date >= von.Date && (bis == null || x.abrechnungsdatum.Date <= bis.Value.Date));
        }

        public List<sal_firmaLohnlaeufe> GetAlleLLImJahr(int jahr)
        {
            return AllData().Where(x => x.abrechnungsdatum.Year == jahr).ToList();
        }

        public List<sal_firmaLohnlaeufe> GetAlleLLImJahrUndMonat(DateTime datum)
        {
            return AllData().Where(x => x.abrechnungsdatum.Year == datum.Year && x.abrechnungsdatum.Month == datum.Month).ToList();
        }

        /// <summary>Die normalen Lohnläufe im Monat des Datums.</summary>
        public List<sal_firmaLohnlaeufe> GetLLInMonat(DateTime datum)
        {
            return GetAlleLLImJahrUndMonat(datum).Where(x => x.lohnlauftyp != (int)LohnlaufTyp.Jahresabschluss).ToList();
        }

        /// <summary>Ob im Jahr des Datums schon ein Jahresabschluss-Lohnlauf besteht.</summary>
        public bool ExistsAlreadyJahresabschluss(DateTime datum)
        {
            return Data(LohnlaufTyp.Jahresabschluss).Any(x => x.abrechnungsdatum.Year == datum.Year);
        }

        /// <summary>Der Lohnlauf der Session mit dem Schlüssel, null wenn es ihn nicht gibt.</summary>
        public sal_firmaLohnlaeufe ByPk(Session session, int key) => (session ?? Session).GetObjectByKey<sal_firmaLohnlaeufe>(key);

        public sal_firmaLohnlaeufe ByPk(int key) => DataClass(key);

        /// <summary>
        /// Setzt die Lohnverarbeitung auf den Lohnlauf <paramref name="ll"/> zurück: die Berechnungen, Auszahlungen und
        /// Fehler dieses und aller späteren Lohnläufe werden gelöscht (mit <paramref name="vorerfassungLoeschen"/> auch
        /// deren Vorerfassungen, sonst nur die der späteren), seine Fixierung aufgehoben und er wird der aktuelle.
        /// </summary>
        public void LohnlaufZurücksetzen(Session session, LohnLaufStruct ll, bool vorerfassungLoeschen)
        {
            session ??= Session;
            var ziel = session.GetObjectByKey<sal_firmaLohnlaeufe>(ll.key_Lohnlauf);
            if (ziel == null)
                return;
            var betroffen = Sorted(session.Query<sal_firmaLohnlaeufe>()).Where(x => x.abrechnungsdatum >= ziel.abrechnungsdatum).ToList();
            // vor dem Ändern der Lohnläufe: das Aktivieren lädt sie neu
            AktiviereLL(ziel.key_Lohnlauf, session);
            var i = 0;
            foreach (var x in betroffen)
            {
                OnProgress(x.GetBezeichnung(), ++i * 100 / betroffen.Count);
                foreach (var sql in new[] { "DELETE FROM sal_jahr WHERE FK_LohnLauf = @p0", "DELETE FROM sal_jahrauszahlung WHERE fk_lohnlauf = @p0", "DELETE FROM sal_lohnlauferrors WHERE fk_lohnlauf = @p0" })
                    session.ExecuteNonQuery(sql, new[] { "p0" }, new object[] { x.key_Lohnlauf });
                if (vorerfassungLoeschen || x.key_Lohnlauf != ziel.key_Lohnlauf)
                    new Vorerfassung().DeleteDataLohnlauf(x.key_Lohnlauf);
                x.fixdatum = new DateTime(1900, 1, 1);
                x.berechnet_am = new DateTime(1900, 1, 1);
                x.Save();
            }
            LoerCache.DeleteAllCache();
        }

        /// <summary>Nächster freier Schlüssel.</summary>
        public int GetNextKey()
        {
            var keys = Session.Query<sal_firmaLohnlaeufe>().Select(x => x.key_Lohnlauf).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }

        /// <summary>Abrechnungsdatum eines neuen Lohnlaufs: Monatsende nach dem letzten Lohnlauf (sonst des aktuellen Monats).</summary>
        public DateTime GetNextLLDate()
        {
            var last = AllData().Where(x => x.lohnlauftyp != (int)LohnlaufTyp.Jahresabschluss).LastOrDefault();
            return last == null ? DateTime.Today.LastDayOfMonth().Date : last.abrechnungsdatum.AddMonths(1).LastDayOfMonth().Date;
        }

        /// <summary>Ein neuer (noch nicht gespeicherter) Lohnlauf auf das Datum: Daten vorbelegt, Bezeichnung Monat Jahr.</summary>
        public LohnLaufStruct CreateLL(DateTime datum)
        {
            var user = SessionManager.Current?.LoggedInUser?.Loginname;
            return new LohnLaufStruct
            {
                key_Lohnlauf = 0,
                betrifftdatum = datum,
                abrechnungsdatum = datum,
                unterschriftsdatum = datum,
                valutadatum = datum,
                fibudatum = datum,
                erfasstAm = DateTime.Now,
                erfasstVon = user,
                visible = 1,
                lohnlauftyp = LohnlaufTyp.Default,
                Bezeichnung0 = datum.ToString("MMMM yyyy", new System.Globalization.CultureInfo("de-CH")),
                Bezeichnung1 = datum.ToString("MMMM yyyy", new System.Globalization.CultureInfo("fr-CH")),
                Bezeichnung2 = datum.ToString("MMMM yyyy", new System.Globalization.CultureInfo("it-CH")),
                Bezeichnung3 = datum.ToString("MMMM yyyy", new System.Globalization.CultureInfo("en-US")),
                Kürzel0 = datum.ToString("MM.yyyy"),
                Kürzel1 = datum.ToString("MM.yyyy"),
                Kürzel2 = datum.ToString("MM.yyyy"),
                Kürzel3 = datum.ToString("MM.yyyy"),
            };
        }

        /// <summary>
        /// Legt einen neuen Lohnlauf an: Lohnjahr (sal_firmaLohnlaufjahr) wenn nötig; der erste Lohnlauf wird aktiv.
        /// </summary>
        public int AddSalaryCycle(LohnLaufStruct model)
        {
            model.key_Lohnlauf = 0;
            if (model.erfasstAm == DateTime.MinValue)
                model.erfasstAm = DateTime.Now;
            var first = !Session.Query<sal_firmaLohnlaeufe>().Any();
            var key = Save(model);
            if (first)
                AktiviereLL(key, null);
            return key;
        }

        /// <summary>Speichert die Struktur (neu bei key 0) und gibt den Schlüssel zurück.</summary>
        public int Save(LohnLaufStruct model)
        {
            var ll = model.key_Lohnlauf > 0 ? DataClass(model.key_Lohnlauf) : null;
            ll ??= new sal_firmaLohnlaeufe(Session);
            ModelToMdo(model, ll);
            ll.fk_jahr = new LohnLaufJahr().GetOrCreate(Session, ll.abrechnungsdatum);
            ll.Save();
            model.key_Lohnlauf = ll.key_Lohnlauf;
            if (ll.aktiv == 1)
                ResetAbrechnungsDatum();
            return ll.key_Lohnlauf;
        }

        /// <summary>Speichert die Struktur in der Session (z.B. einer eigenen des Dialogs) und gibt den Schlüssel zurück.</summary>
        public int Save(LohnLaufStruct model, Session session)
        {
            if (session == null || session == Session)
                return Save(model);
            var ll = (model.key_Lohnlauf > 0 ? session.GetObjectByKey<sal_firmaLohnlaeufe>(model.key_Lohnlauf) : null) ?? new sal_firmaLohnlaeufe(session);
            ModelToMdo(model, ll);
            ll.fk_jahr = new LohnLaufJahr().GetOrCreate(session, ll.abrechnungsdatum);
            ll.Save();
            model.key_Lohnlauf = ll.key_Lohnlauf;
            Session.DropIdentityMap();
            ResetAbrechnungsDatum();
            return ll.key_Lohnlauf;
        }

        /// <summary>Speichert einen Lohnlauf der Session.</summary>
        public void Save(sal_firmaLohnlaeufe ll, Session session = null)
        {
            if (ll.Session != (session ?? ll.Session))
            {
                var other = session.GetObjectByKey<sal_firmaLohnlaeufe>(ll.key_Lohnlauf) ?? new sal_firmaLohnlaeufe(session);
                MdoToMdo(ll, other);
                ll = other;
            }
            if (ll.fk_jahr == 0)
                ll.fk_jahr = new LohnLaufJahr().GetOrCreate(ll.Session, ll.abrechnungsdatum);
            // Dates left unset (a new year-end run) get what Save(LohnLaufStruct) stores for them.
            ll.betrifftdatum = D(ll.betrifftdatum == DateTime.MinValue ? ll.abrechnungsdatum : ll.betrifftdatum);
            ll.berechnet_am = D(ll.berechnet_am);
            ll.fixdatum = D(ll.fixdatum);
            ll.Save();
            if (ll.aktiv == 1)
                ResetAbrechnungsDatum();
        }

        /// <summary>Löscht einen Lohnlauf samt seinen Vorerfassungen; ein Lohnlauf mit Berechnungen bleibt.</summary>
        public bool Delete(LohnLaufStruct model)
        {
            if (model == null || HatJahresDaten(model.key_Lohnlauf))
                return false;
            var ll = DataClass(model.key_Lohnlauf);
            if (ll == null || ll.aktiv == 1)
                return false;
            Session.ExecuteNonQuery("DELETE FROM sal_vorerfassung WHERE FK_LohnLauf = @p0", new[] { "p0" }, new object[] { ll.key_Lohnlauf });
            ll.Delete();
            return true;
        }

        /// <summary>Macht den Lohnlauf zum aktuellen (alle anderen inaktiv).</summary>
        public void AktiviereLL(int key, Session session = null)
        {
            session ??= Session;
            session.ExecuteNonQuery("UPDATE sal_firmaLohnlaeufe SET aktiv = CASE WHEN key_Lohnlauf = @p0 THEN 1 ELSE 0 END",
                new[] { "p0" }, new object[] { key });
            foreach (var ll in session.Query<sal_firmaLohnlaeufe>().ToList())
                session.Reload(ll);
            ResetAbrechnungsDatum();
        }

        /// <summary>Füllt <paramref name="target"/> aus dem Lohnlauf mit dem Schlüssel <paramref name="key"/>.</summary>
        public void MdoToModel(int key, LohnLaufStruct target)
        {
            var ll = DataClass(key);
            if (ll != null)
                MdoToModel(ll, target);
        }

        public void MdoToModel(sal_firmaLohnlaeufe ll, LohnLaufStruct target)
        {
            target.CopyFrom(ll);
        }

        private static DateTime D(DateTime d) => d.Year < 1900 ? new DateTime(1900, 1, 1) : d;

        private static void ModelToMdo(LohnLaufStruct s, sal_firmaLohnlaeufe ll)
        {
            ll.FK_lohnlauf_template = s.fk_template;
            ll.betrifftdatum = D(s.betrifftdatum == DateTime.MinValue ? s.abrechnungsdatum : s.betrifftdatum);
            ll.abrechnungsdatum = D(s.abrechnungsdatum);
            ll.unterschriftsdatum = D(s.unterschriftsdatum);
            ll.valutadatum = D(s.valutadatum);
            ll.berechnet_von = s.berechnet_von;
            ll.berechnet_am = D(s.berechnet_am);
            ll.erfasstVon = s.erfasstVon;
            ll.erfasstAm = D(s.erfasstAm);
            ll.fibudatum = D(s.fibudatum);
            ll.aktiv = s.aktiv;
            ll.gesperrt = s.gesperrt;
            ll.visible = s.visible;
            ll.sortkey = s.sortkey;
            ll.lohncode = s.lohncode;
            ll.fixdatum = D(s.fixdatum);
            ll.fk_eigenelohnlaeufe = s.fk_eigenelohnlaeufe;
            ll.lohnlauftyp = (int)s.lohnlauftyp;
            ll.Bezeichnung0 = s.Bezeichnung0;
            ll.Bezeichnung1 = s.Bezeichnung1;
            ll.Bezeichnung2 = s.Bezeichnung2;
            ll.Bezeichnung3 = s.Bezeichnung3;
            ll.Kürzel0 = s.Kürzel0;
            ll.Kürzel1 = s.Kürzel1;
            ll.Kürzel2 = s.Kürzel2;
            ll.Kürzel3 = s.Kürzel3;
        }

        private static void MdoToMdo(sal_firmaLohnlaeufe s, sal_firmaLohnlaeufe t)
        {
            ModelToMdo(new LohnLaufStruct(s), t);
            t.fk_jahr = s.fk_jahr;
        }

        /// <summary>
        /// Trägt die Vorerfassungen des Lohnlaufs <paramref name="von"/>, die über dessen Abrechnungsdatum hinaus gelten
        /// (vortragen_bis), in den Lohnlauf <paramref name="nach"/> vor. Gibt die Zahl der Vorerfassungen zurück, die im
        /// Ziel schon stehen (0: alles vorgetragen); die werden nicht verdoppelt.
        /// </summary>
        public int VortragenLohnlauf(int von, int nach)
        {
            var quelle = DataClass(von);
            var ziel = DataClass(nach);
            if (quelle == null || ziel == null || von == nach)
                return 0;
            var vorerfassungen = Session.Query<sal_vorerfassung>().ToList();
            var imZiel = vorerfassungen.Where(x => x.FK_LohnLauf?.key_Lohnlauf == nach).ToList();
            var vorzutragen = vorerfassungen.Where(x => x.FK_LohnLauf?.key_Lohnlauf == von
                                                        && x.vortragen_bis != null && x.vortragen_bis.Value.Date >= ziel.abrechnungsdatum.Date.FirstDayOfMonth()).ToList();
            OnProgress(ziel.GetBezeichnung(), 0, -15);
            var schonDa = 0;
            var nextKey = vorerfassungen.Count == 0 ? 1 : vorerfassungen.Max(x => x.key_vorerfassung) + 1;
            var i = 0;
            foreach (var v in vorzutragen)
            {
                OnProgress($"Vorerfassung {v.key_vorerfassung}", ++i * 100 / vorzutragen.Count);
                if (imZiel.Any(x => x.fk_mastelle?.Key_MaStelle == v.fk_mastelle?.Key_MaStelle && x.fk_lohnart == v.fk_lohnart
                                    && x.einheit == v.einheit && x.ansatz == v.ansatz && x.vortragen_bis == v.vortragen_bis))
                {
                    schonDa++;
                    continue;
                }
                var copy = new sal_vorerfassung(Session)
                {
                    key_vorerfassung = nextKey++,
                    FK_Firma = v.FK_Firma, fk_lohnart = v.fk_lohnart, kuerzel = v.kuerzel, einheit_korr = v.einheit_korr,
                    ansatz_korr = v.ansatz_korr, fk_mastelle = v.fk_mastelle, FK_LohnLauf = ziel, einheit = v.einheit,
                    ansatz = v.ansatz, Bezeichnung = v.Bezeichnung, gueltig_von = v.gueltig_von, gueltig_bis = v.gueltig_bis,
                    vortragen_bis = v.vortragen_bis, einheitnull = v.einheitnull, ansatznull = v.ansatznull,
                    Zusatzzeile = v.Zusatzzeile, FibuFreeText = v.FibuFreeText
                };
                copy.Save();
            }
            OnProgress(ziel.GetBezeichnung(), 100, -25);
            return schonDa;
        }

        /// <summary>
        /// Räumt vor einem neuen Vortragen die schon vorgetragenen Vorerfassungen der Lohnläufe nach <paramref name="key"/>
        /// weg (Vorerfassungen mit vortragen_bis, die aus dem Lohnlauf kommen); <paramref name="nach"/> -1: alle folgenden,
        /// <paramref name="anzahl"/>: so viele folgende Lohnläufe.
        /// </summary>
        public void ReorganisationVortragen(int key, int nach = -1, int anzahl = 1)
        {
            var ll = DataClass(key);
            if (ll == null)
                return;
            var folgende = AllData().Where(x => x.abrechnungsdatum > ll.abrechnungsdatum).Take(Math.Max(1, anzahl)).ToList();
            if (nach != -1)
                folgende = folgende.Where(x => x.key_Lohnlauf == nach).ToList();
            var quelle = Session.Query<sal_vorerfassung>().ToList().Where(x => x.FK_LohnLauf?.key_Lohnlauf == key && x.vortragen_bis != null).ToList();
            foreach (var f in folgende)
            {
                foreach (var v in Session.Query<sal_vorerfassung>().ToList().Where(x => x.FK_LohnLauf?.key_Lohnlauf == f.key_Lohnlauf).ToList())
                {
                    if (quelle.Any(q => q.fk_mastelle?.Key_MaStelle == v.fk_mastelle?.Key_MaStelle && q.fk_lohnart == v.fk_lohnart && q.vortragen_bis == v.vortragen_bis))
                        v.Delete();
                }
            }
            OnProgress(ll.GetBezeichnung(), 100, -30);
        }

        /// <summary>
        /// Löscht die Berechnungsresultate des Lohnlaufs (sal_jahr, Auszahlungen, Fehler). Fixierte Resultate bleiben,
        /// ausser <paramref name="force"/>.
        /// </summary>
        public void LoescheBerechnungLohnlauf(int key, bool force)
        {
            if (!force && DataClass(key)?.fixdatum > new DateTime(1901, 1, 1))
                return;
            OnProgress("sal_jahr", 30);
            Session.ExecuteNonQuery(force ? "DELETE FROM sal_jahr WHERE FK_LohnLauf = @p0"
                : "DELETE FROM sal_jahr WHERE FK_LohnLauf = @p0 AND Fixiert <> '1'", new[] { "p0" }, new object[] { key });
            OnProgress("sal_jahrauszahlung", 60);
            Session.ExecuteNonQuery("DELETE FROM sal_jahrauszahlung WHERE fk_lohnlauf = @p0", new[] { "p0" }, new object[] { key });
            new Dao.LohnLaufErrorDao().DeleteAll(key);
            var ll = DataClass(key);
            if (ll != null)
            {
                ll.berechnet_am = new DateTime(1900, 1, 1);
                ll.berechnet_von = null;
                ll.Save();
            }
            LoerCache.DeleteAllCache();
            OnProgress(string.Empty, 100, -50);
        }

        /// <summary>Löscht alle Berechnungen des (Jahresabschluss-)Lohnlaufs, auch fixierte.</summary>
        public void LoescheBerechnungLohnlauf2(int key) => LoescheBerechnungLohnlauf(key, true);

        /// <summary>
        /// Löscht die Personen- und Stellen-Bemerkungen der Lohnblätter des Lohnlaufs: die nicht "immer anzeigen" und bis
        /// in seinen Monat oder später vorgetragen sind (<see cref="LohnblattBemerkungen.HatLoblaBemerkung"/>).
        /// </summary>
        public void DeleteDataLohnlaufBemerk(int key)
        {
            var datum = Session.GetObjectByKey<sal_firmaLohnlaeufe>(key)?.abrechnungsdatum;
            if (datum == null)
                return;
            Session.ExecuteNonQuery("DELETE FROM sal_lohnblattbemerkungen WHERE typ IN (1, 2) AND COALESCE(immeranzeigen, 0) <> 1 AND vortragenbis >= @p0",
                new[] { "p0" }, new object[] { new DateTime(datum.Value.Year, datum.Value.Month, 1) });
            Session.DropIdentityMap();
        }

        /// <summary>Aktive Stellen aktiver Mitarbeiter, für die im aktuellen Lohnlauf keine Berechnung besteht.</summary>
        public List<PersInfoStruct> GetAllNichtBerechnetenStellen()
        {
            var key = AktuellerKey;
            var berechnet = new HashSet<int>();
            foreach (var row in Session.ExecuteQuery("SELECT DISTINCT FK_PersStelle FROM sal_jahr WHERE FK_LohnLauf = @p0", new[] { "p0" }, new object[] { key }).ResultSet[0].Rows)
                berechnet.Add(Convert.ToInt32(row.Values[0]));
            var fehler = new Dao.LohnLaufErrorDao().GetErrors(key);
            return new Loer().AktiveStellen(GetAbrechnungsDatum())
                .Where(s => !berechnet.Contains(s.Key_MaStelle))
                .Select(s => new PersInfoStruct
                {
                    pnr = s.fk_mitarbeiter?.PersNr,
                    namen = s.fk_mitarbeiter?.Name,
                    vorname = s.fk_mitarbeiter?.Vorname,
                    key_mitarbeiter = s.fk_mitarbeiter?.key_mitarbeiter ?? 0,
                    key_stelle = s.Key_MaStelle,
                    ErrorBez = string.Join("; ", fehler.Where(f => f.fk_stelle == s.Key_MaStelle).Select(f => f.Fehler))
                }).ToList();
        }

        private void OnProgress(string text, int percent, int max = 100)
        {
            ProgressChanged?.Invoke(max, percent, text);
        }

        private static IEnumerable<sal_firmaLohnlaeufe> Sorted(IEnumerable<sal_firmaLohnlaeufe> data)
        {
            return data.ToList().OrderBy(x => x.abrechnungsdatum).ThenBy(x => x.sortkey).ThenBy(x => x.key_Lohnlauf);
        }
    }
}
