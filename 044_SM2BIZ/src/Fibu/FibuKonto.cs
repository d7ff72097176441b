using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ
{
    /// <summary>
    /// Der Kontenplan (Sicht 1) der Lohnläufe (sal_fibukonto): jeder Lohnlauf hat seine eigenen Konten; ein Konto behält
    /// seinen Schlüssel (key_konto) über alle Lohnläufe.
    /// </summary>
    public class FibuKonto
    {
        private static Session S(Session session) => session ?? XpoDefault.Session;

        /// <summary>Die Konten des Lohnlaufs (ohne Lohnlauf, 0 oder -1: des aktuellen) als Datenquelle von Auswahlfeldern, nach Kontonummer.</summary>
        public XPCollection<sal_fibukonto> Data(int lohnlauf, Session session = null)
        {
            return new XPCollection<sal_fibukonto>(S(session), Data(session, Lauf(lohnlauf)));
        }

        private static int Lauf(int lohnlauf) => lohnlauf > 0 ? lohnlauf : Lohnlauf.AktuellerKey;

        /// <summary>Die Konten des Lohnlaufs, nach Kontonummer.</summary>
        public List<sal_fibukonto> Data(Session session, int lohnlauf)
        {
            return Konten(S(session), lohnlauf);
        }

        internal static List<sal_fibukonto> Konten(Session session, int lohnlauf)
        {
            return S(session).GetObjects<sal_fibukonto>(CriteriaOperator.Parse("[key.fk_lohnlauf] = ?", lohnlauf))
                .OrderBy(x => x.fibukontonr.SecureTrim(), StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// Die Konten (Endstufen) der Lohnläufe mit Abrechnungsdatum im Zeitraum, je Kontonummer das des letzten Laufs.
        /// </summary>
        public List<FibuKontoStruct> GetAccountsBetween(DateTime von, DateTime bis)
        {
            var s = XpoDefault.Session;
            return FibuLohnlaeufe.Alle(s).Where(x => x.abrechnungsdatum >= von && x.abrechnungsdatum <= bis)
                .SelectMany(ll => Konten(s, ll.key_Lohnlauf)).Where(x => x.endstufe == 1)
                .GroupBy(x => x.fibukontonr.SecureTrim()).Select(g => new FibuKontoStruct(g.Last()))
                .OrderBy(x => x.fibukontonr, StringComparer.OrdinalIgnoreCase).ToList();
        }

        public List<FibuKontoStruct> DataList(int lohnlauf)
        {
            return Konten(null, lohnlauf).ConvertAll(x => new FibuKontoStruct(x));
        }

        public sal_fibukonto ByPK(int key, int lohnlauf, Session session = null)
        {
            return S(session).GetObjectByKey<sal_fibukonto>(new sal_fibukonto.KontoKey { key_konto = key, fk_lohnlauf = lohnlauf });
        }

        /// <summary>Ob der Lohnlauf mindestens ein Konto hat, auf das gebucht werden kann.</summary>
        public bool HasKonto(int lohnlauf)
        {
            return Konten(null, lohnlauf).Any(x => x.endstufe == 1);
        }

        /// <summary>"Nummer - Bezeichnung" des Kontos im Lohnlauf (ohne Lohnlauf: im aktuellen), leer wenn es das Konto nicht gibt.</summary>
        public static string KuerzelBezeichnung(int key, int lohnlauf)
        {
            var konto = XpoDefault.Session.GetObjectByKey<sal_fibukonto>(new sal_fibukonto.KontoKey { key_konto = key, fk_lohnlauf = Lauf(lohnlauf) });
            return konto == null ? string.Empty : $"{konto.fibukontonr.SecureTrim()} - {konto.GetBezeichnung().SecureTrim()}";
        }

        /// <summary>Ob im Lohnlauf ein anderes Konto (Schlüssel ungleich <paramref name="key"/>) die Nummer schon hat.</summary>
        public static bool CheckHatDuplicateKontoNr(int lohnlauf, string kontoNr, int key)
        {
            var nr = kontoNr.SecureTrim();
            return Konten(null, lohnlauf).Any(x => x.key.key_konto != key && string.Equals(x.fibukontonr.SecureTrim(), nr, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Der nächste freie Kontoschlüssel (über alle Lohnläufe).</summary>
        public int GetUniqueKey(Session session = null)
        {
            var max = S(session).ExecuteScalar("SELECT MAX(key_konto) FROM sal_fibukonto");
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }

        /// <summary>Speichert das Konto im Lohnlauf (legt es an, wenn es im Lohnlauf fehlt).</summary>
        public void Save(int lohnlauf, FibuKontoStruct model, Session session = null)
        {
            var s = S(session);
            var konto = ByPK(model.key_konto, lohnlauf, s) ?? new sal_fibukonto(s)
            {
                key = new sal_fibukonto.KontoKey { key_konto = model.key_konto, fk_lohnlauf = lohnlauf },
                fk_firma = Firma.StandardFirmaData(s)?.key_firma,
                insertdate = DateTime.Now,
                insertuser = SessionManager.Current?.LoggedInUser.Loginname,
                insertmachine = Environment.MachineName,
                endstufe = 1
            };
            konto.fibukontonr = model.fibukontonr;
            konto.bezeichnung0 = model.Bezeichnung0;
            konto.bezeichnung1 = model.Bezeichnung1;
            konto.bezeichnung2 = model.Bezeichnung2;
            konto.bezeichnung3 = model.Bezeichnung3;
            konto.fk_waehrung = model.fk_waehrung;
            konto.kstaktiv = model.kstaktiv;
            konto.s3aktiv = model.s3aktiv;
            konto.s4aktiv = model.s4aktiv;
            konto.bemerkung = model.bemerkung;
            if (model.fk_parent != 0 || konto.fk_parent == 0)
                konto.fk_parent = model.fk_parent;
            if (model.endstufe != 0)
                konto.endstufe = model.endstufe;
            konto.Save();
        }

        /// <summary>Löscht das Konto aus dem Lohnlauf; seine Unterkonten rücken zu seinem übergeordneten Konto.</summary>
        public void Delete(int lohnlauf, int key, Session session = null)
        {
            var s = S(session);
            var konto = ByPK(key, lohnlauf, s);
            if (konto == null)
                return;
            foreach (var kind in Konten(s, lohnlauf).Where(x => x.fk_parent == key))
            {
                kind.fk_parent = konto.fk_parent;
                kind.Save();
            }
            konto.Delete();
        }

        /// <summary>Ersetzt die Konten des Lohnlaufs <paramref name="zielLL"/> durch die von <paramref name="quellLL"/>.</summary>
        public static void Copy(int quellLL, int zielLL) => Copy(XpoDefault.Session, quellLL, zielLL);

        public static void Copy(Session session, int quellLL, int zielLL)
        {
            var s = S(session);
            if (quellLL == zielLL)
                return;
            s.Delete(Konten(s, zielLL));
            foreach (var q in Konten(s, quellLL))
            {
                new sal_fibukonto(s)
                {
                    key = new sal_fibukonto.KontoKey { key_konto = q.key.key_konto, fk_lohnlauf = zielLL },
                    fk_firma = q.fk_firma, fibukontonr = q.fibukontonr,
                    bezeichnung0 = q.bezeichnung0, bezeichnung1 = q.bezeichnung1, bezeichnung2 = q.bezeichnung2, bezeichnung3 = q.bezeichnung3,
                    fk_parent = q.fk_parent, endstufe = q.endstufe, kontotyp = q.kontotyp, kontoart = q.kontoart,
                    fk_waehrung = q.fk_waehrung, fk_mwst = q.fk_mwst, kstaktiv = q.kstaktiv, bemerkungen = q.bemerkungen,
                    s3aktiv = q.s3aktiv, s4aktiv = q.s4aktiv, fromdate = q.fromdate, todate = q.todate,
                    insertdate = q.insertdate, insertuser = q.insertuser, insertmachine = q.insertmachine,
                    bemerkung = q.bemerkung, ObbenixID = q.ObbenixID, PelriDorD = q.PelriDorD
                }.Save();
            }
        }

        /// <summary>Gibt die Konten des Lohnlaufs an alle späteren, noch nicht kontierten Lohnläufe weiter.</summary>
        public static void AufAlleUebertragen(int lohnlauf)
        {
            var s = XpoDefault.Session;
            foreach (var ziel in FibuLohnlaeufe.Spaetere(s, lohnlauf).Where(x => !FibuLohnlaeufe.IstKontiert(s, x)))
                Copy(s, lohnlauf, ziel);
        }

        /// <summary>
        /// Legt im Lohnlauf den Standard-Kontenplan der Lohnbuchhaltung an (Konten des Schweizer KMU-Kontenrahmens,
        /// die eine Lohnkontierung braucht), wenn er noch keine Konten hat.
        /// </summary>
        public void ImportStandardKontoplan(int lohnlauf)
        {
            var s = XpoDefault.Session;
            if (Konten(s, lohnlauf).Count > 1)
                return;
            var key = GetUniqueKey(s);
            var gruppen = new Dictionary<string, int>();
            foreach (var (nr, bez, gruppe, kst) in StandardKontenplan)
            {
                var konto = new sal_fibukonto(s)
                {
                    key = new sal_fibukonto.KontoKey { key_konto = key, fk_lohnlauf = lohnlauf },
                    fk_firma = Firma.StandardFirmaData(s)?.key_firma,
                    fibukontonr = nr, bezeichnung0 = bez,
                    fk_parent = gruppe == null ? 0 : gruppen[gruppe],
                    endstufe = gruppe == null ? 0 : 1,
                    kstaktiv = kst ? 1 : 0, s3aktiv = 0, s4aktiv = 0,
                    insertdate = DateTime.Now, insertuser = SessionManager.Current?.LoggedInUser.Loginname, insertmachine = Environment.MachineName
                };
                konto.Save();
                if (gruppe == null)
                    gruppen[nr] = key;
                key++;
            }
        }

        /// <summary>Nummer, Bezeichnung, Gruppe (null = selbst eine Gruppe), ob auf Kostenstellen verteilt wird.</summary>
        private static readonly (string, string, string, bool)[] StandardKontenplan =
        {
            ("1", "Aktiven", null, false),
            ("1020", "Bank", "1", false),
            ("2", "Passiven", null, false),
            ("2200", "Lohndurchlaufkonto", "2", false),
            ("2270", "Kontokorrent Sozialversicherungen AHV/IV/EO/ALV", "2", false),
            ("2271", "Kontokorrent Familienausgleichskasse", "2", false),
            ("2272", "Kontokorrent Unfallversicherung", "2", false),
            ("2273", "Kontokorrent Krankentaggeldversicherung", "2", false),
            ("2274", "Kontokorrent Vorsorgeeinrichtung", "2", false),
            ("2279", "Kontokorrent Quellensteuer", "2", false),
            ("5", "Personalaufwand", null, false),
            ("5000", "Lohnaufwand", "5", true),
            ("5700", "AHV, IV, EO, ALV", "5", true),
            ("5710", "Familienausgleichskasse", "5", true),
            ("5720", "Berufliche Vorsorge", "5", true),
            ("5730", "Unfallversicherung", "5", true),
            ("5740", "Krankentaggeldversicherung", "5", true),
            ("5800", "Übriger Personalaufwand", "5", true),
        };
    }
}
