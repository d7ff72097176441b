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
    /// Die Kostenstellen (Sicht 2) der Lohnläufe (sal_kostenstellen): jeder Lohnlauf hat seinen eigenen Baum; eine
    /// Kostenstelle behält ihren Schlüssel (key_kst) über alle Lohnläufe.
    /// </summary>
    public class Kostenstelle
    {
        private static Session S(Session session) => session ?? XpoDefault.Session;

        internal static List<sal_kostenstellen> Alle(Session session, int lohnlauf)
        {
            return S(session).GetObjects<sal_kostenstellen>(CriteriaOperator.Parse("[key.fk_lohnlauf] = ?", lohnlauf))
                .OrderBy(x => x.kstnr.SecureTrim(), StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>Die Kostenstellen des Lohnlaufs; mit <paramref name="nurEndstufe"/> nur die, auf die gebucht wird.</summary>
        public IEnumerable<sal_kostenstellen> Data(int lohnlauf, bool nurEndstufe, Session session = null)
        {
            return Alle(session, lohnlauf).Where(x => !nurEndstufe || x.endstufe == 1).ToList();
        }

        public List<sal_kostenstellen> Data(Session session, int lohnlauf) => Alle(session, lohnlauf);

        public static IEnumerable<sal_kostenstellen> DataList(int lohnlauf, Session session) => Alle(session, lohnlauf);

        public sal_kostenstellen ByKey(int lohnlauf, int key, Session session = null)
        {
            return S(session).GetObjectByKey<sal_kostenstellen>(new KstKey { key_kst = key, fk_lohnlauf = lohnlauf });
        }

        /// <summary>Ob überhaupt Kostenstellen erfasst sind.</summary>
        public bool HasCostCenters()
        {
            return Convert.ToInt32(XpoDefault.Session.ExecuteScalar("SELECT COUNT(*) FROM sal_kostenstellen")) > 0;
        }

        /// <summary>
        /// Die Kostenstellen (Endstufen) der Lohnläufe mit Abrechnungsdatum im Zeitraum, je Nummer die des letzten Laufs.
        /// </summary>
        public List<sal_kostenstellen> GetCostCentersBetween(DateTime von, DateTime bis)
        {
            var s = XpoDefault.Session;
            var laeufe = FibuLohnlaeufe.Alle(s).Where(x => x.abrechnungsdatum >= von && x.abrechnungsdatum <= bis).Select(x => x.key_Lohnlauf).ToList();
            return laeufe.SelectMany(ll => Alle(s, ll)).Where(x => x.endstufe == 1)
                .GroupBy(x => x.kstnr.SecureTrim()).Select(g => g.Last())
                .OrderBy(x => x.kstnr.SecureTrim(), StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>Ob im Lohnlauf eine andere Kostenstelle (Schlüssel ungleich <paramref name="key"/>) die Nummer schon hat.</summary>
        public static bool CheckHatDuplicateKuerzel(int lohnlauf, string kstNr, int key)
        {
            var nr = kstNr.SecureTrim();
            return Alle(null, lohnlauf).Any(x => x.key.key_kst != key && string.Equals(x.kstnr.SecureTrim(), nr, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>Der nächste freie Kostenstellenschlüssel (über alle Lohnläufe).</summary>
        public int GetUniqueKey(Session session = null)
        {
            var max = S(session).ExecuteScalar("SELECT MAX(key_kst) FROM sal_kostenstellen");
            return max == null || max is DBNull ? 1 : Convert.ToInt32(max) + 1;
        }

        /// <summary>Löscht die Kostenstelle; ihre Unterelemente rücken zu ihrem übergeordneten Element.</summary>
        public void Delete(Session session, KstKey key)
        {
            var s = S(session);
            var kst = s.GetObjectByKey<sal_kostenstellen>(key);
            if (kst == null)
                return;
            foreach (var kind in Alle(s, key.fk_lohnlauf).Where(x => x.fk_parent == key.key_kst))
            {
                kind.fk_parent = kst.fk_parent;
                kind.Save();
            }
            kst.Delete();
        }

        /// <summary>Hat der Lohnlauf noch keine Kostenstellen, übernimmt er die des letzten früheren Laufs, der welche hat.</summary>
        public void CheckData(int lohnlauf)
        {
            var s = XpoDefault.Session;
            if (lohnlauf <= 0 || Alle(s, lohnlauf).Any())
                return;
            var quelle = FibuLohnlaeufe.Fruehere(s, lohnlauf).FirstOrDefault(x => Alle(s, x).Any());
            if (quelle > 0)
                Copy(s, quelle, lohnlauf);
        }

        public static void Copy(int quellLL, int zielLL) => Copy(XpoDefault.Session, quellLL, zielLL);

        /// <summary>Ersetzt die Kostenstellen des Lohnlaufs <paramref name="zielLL"/> durch die von <paramref name="quellLL"/>.</summary>
        public static void Copy(Session session, int quellLL, int zielLL)
        {
            var s = S(session);
            if (quellLL == zielLL)
                return;
            s.Delete(Alle(s, zielLL));
            foreach (var q in Alle(s, quellLL))
            {
                new sal_kostenstellen(s)
                {
                    key = new KstKey { key_kst = q.key.key_kst, fk_lohnlauf = zielLL },
                    FK_Firma = q.FK_Firma, endstufe = q.endstufe, kstnr = q.kstnr,
                    bezeichnung0 = q.bezeichnung0, bezeichnung1 = q.bezeichnung1, bezeichnung2 = q.bezeichnung2, bezeichnung3 = q.bezeichnung3,
                    fk_parent = q.fk_parent, bemerkungen = q.bemerkungen, fromdate = q.fromdate, todate = q.todate,
                    insertdate = q.insertdate, insertuser = q.insertuser, insertmachine = q.insertmachine,
                    ObbenixID = q.ObbenixID, PelriDorD = q.PelriDorD
                }.Save();
            }
        }

        /// <summary>Gibt die Kostenstellen des Lohnlaufs an alle späteren, noch nicht kontierten Lohnläufe weiter.</summary>
        public static void AufAlleUebertragen(int lohnlauf)
        {
            var s = XpoDefault.Session;
            foreach (var ziel in FibuLohnlaeufe.Spaetere(s, lohnlauf).Where(x => !FibuLohnlaeufe.IstKontiert(s, x)))
                Copy(s, lohnlauf, ziel);
        }
    }
}
