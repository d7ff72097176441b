using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using KstKey = SM2.BIZ.sal_kostenstellen.KstKey;

namespace SM2.BIZ
{
    /// <summary>
    /// Die weiteren Kontierungssichten der Lohnläufe (sal_kstsichtweisen): Sicht 3 (Kostenträger) und Sicht 4, je
    /// Lohnlauf ein Baum; ein Element behält seinen Schlüssel über alle Lohnläufe.
    /// </summary>
    public class KstSichten
    {
        private static Session S(Session session) => session ?? XpoDefault.Session;

        internal static List<sal_kstsichtweisen> Alle(Session session, int lohnlauf)
        {
            return S(session).GetObjects<sal_kstsichtweisen>(CriteriaOperator.Parse("[key.fk_lohnlauf] = ?", lohnlauf))
                .OrderBy(x => x.kstnr.SecureTrim(), StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>Die Elemente der Sicht im Lohnlauf; mit <paramref name="nurEndstufe"/> nur die, auf die gebucht wird.</summary>
        public IEnumerable<sal_kstsichtweisen> Data(int lohnlauf, Sichten sicht, bool nurEndstufe, Session session = null)
        {
            return Alle(session, lohnlauf).Where(x => x.sichtweise == (int)sicht && (!nurEndstufe || x.endstufe == 1)).ToList();
        }

        /// <summary>Die Kostenträger (Sicht 3) des Lohnlaufs.</summary>
        public List<sal_kstsichtweisen> Data(Session session, int lohnlauf)
        {
            return Alle(session, lohnlauf).Where(x => x.sichtweise == (int)Sichten.sicht3).ToList();
        }

        public sal_kstsichtweisen ByKey(int lohnlauf, int key, Session session = null)
        {
            return S(session).GetObjectByKey<sal_kstsichtweisen>(new KstKey { key_kst = key, fk_lohnlauf = lohnlauf });
        }

        /// <summary>Ob im Lohnlauf ein anderes Element der Sicht (Schlüssel ungleich <paramref name="key"/>) die Nummer schon hat.</summary>
        public static bool CheckHatDuplicateKuerzel(int lohnlauf, string kstNr, int key, Sichten sicht)
        {
            var nr = kstNr.SecureTrim();
            return Alle(null, lohnlauf).Any(x => x.sichtweise == (int)sicht && x.key.key_kst != key
                                                 && string.Equals(x.kstnr.SecureTrim(), nr, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Der nächste freie Schlüssel (über alle Sichten und Lohnläufe).</summary>
        public int GetUniqueKey(Session session = null)
        {
            var max = S(session).ExecuteScalar("SELECT MAX(key_kst) FROM sal_kstsichtweisen");
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }

        /// <summary>Legt unter <paramref name="parent"/> ein neues Element der Sicht 3 an und gibt seinen Schlüssel zurück.</summary>
        public int NewData(int lohnlauf, int? parent, Sichten sicht = Sichten.sicht3)
        {
            var s = XpoDefault.Session;
            var key = GetUniqueKey(s);
            new sal_kstsichtweisen(s)
            {
                key = new KstKey { key_kst = key, fk_lohnlauf = lohnlauf },
                sichtweise = (int)sicht,
                kstnr = key.ToString(),
                endstufe = 1,
                fk_parent = parent ?? 0,
                FK_Firma = Firma.StandardFirmaData(s),
                insertdate = DateTime.Now,
                insertuser = SessionManager.Current?.LoggedInUser.Loginname,
                insertmachine = Environment.MachineName
            }.Save();
            return key;
        }

        /// <summary>Löscht das Element; seine Unterelemente rücken zu seinem übergeordneten Element.</summary>
        public void Delete(Session session, KstKey key)
        {
            var s = S(session);
            var element = s.GetObjectByKey<sal_kstsichtweisen>(key);
            if (element == null)
                return;
            foreach (var kind in Alle(s, key.fk_lohnlauf).Where(x => x.fk_parent == key.key_kst))
            {
                kind.fk_parent = element.fk_parent;
                kind.Save();
            }
            element.Delete();
        }

        /// <summary>Hat der Lohnlauf noch keine Elemente der Sicht, übernimmt er die Sichten des letzten früheren Laufs mit solchen.</summary>
        public void CheckData(int lohnlauf, Sichten sicht)
        {
            var s = XpoDefault.Session;
            if (lohnlauf <= 0 || Alle(s, lohnlauf).Any(x => x.sichtweise == (int)sicht))
                return;
            var quelle = FibuLohnlaeufe.Fruehere(s, lohnlauf).FirstOrDefault(x => Alle(s, x).Any(y => y.sichtweise == (int)sicht));
            if (quelle > 0)
                Copy(s, quelle, lohnlauf);
        }

        public static void Copy(int quellLL, int zielLL) => Copy(XpoDefault.Session, quellLL, zielLL);

        /// <summary>Ersetzt die Sichten des Lohnlaufs <paramref name="zielLL"/> durch die von <paramref name="quellLL"/>.</summary>
        public static void Copy(Session session, int quellLL, int zielLL)
        {
            var s = S(session);
            if (quellLL == zielLL)
                return;
            s.Delete(Alle(s, zielLL));
            foreach (var q in Alle(s, quellLL))
            {
                new sal_kstsichtweisen(s)
                {
                    key = new KstKey { key_kst = q.key.key_kst, fk_lohnlauf = zielLL },
                    sichtweise = q.sichtweise, FK_Firma = q.FK_Firma, endstufe = q.endstufe, kstnr = q.kstnr,
                    bezeichnung0 = q.bezeichnung0, bezeichnung1 = q.bezeichnung1, bezeichnung2 = q.bezeichnung2, bezeichnung3 = q.bezeichnung3,
                    fk_parent = q.fk_parent, bemerkungen = q.bemerkungen, Startdatum = q.Startdatum, Enddatum = q.Enddatum,
                    fromdate = q.fromdate, todate = q.todate, insertdate = q.insertdate, insertuser = q.insertuser,
                    insertmachine = q.insertmachine, ObbenixID = q.ObbenixID, PelriDorD = q.PelriDorD
                }.Save();
            }
        }

        /// <summary>Gibt die Sichten des Lohnlaufs an alle späteren, noch nicht kontierten Lohnläufe weiter.</summary>
        public static void AufAlleUebertragen(int lohnlauf)
        {
            var s = XpoDefault.Session;
            foreach (var ziel in FibuLohnlaeufe.Spaetere(s, lohnlauf).Where(x => !FibuLohnlaeufe.IstKontiert(s, x)))
                Copy(s, lohnlauf, ziel);
        }
    }
}
