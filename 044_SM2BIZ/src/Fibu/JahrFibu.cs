using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>Die Buchungen der Kontierungsläufe (sal_jahrfibu).</summary>
    public class JahrFibu
    {
        private static Session S(Session session) => session ?? XpoDefault.Session;

        /// <summary>Ob der Kontenplan schon kontiert ist (Buchungen hat).</summary>
        public bool HatFibuDaten(int keyConfig, Session session = null)
        {
            return Convert.ToInt32(S(session).ExecuteScalar("SELECT COUNT(*) FROM sal_jahrfibu WHERE FK_Config = @p0", null, new object[] { keyConfig })) > 0;
        }

        /// <summary>Ob der Kontenplan verbucht (fixiert) ist.</summary>
        public bool IstFixiert(int keyConfig)
        {
            return XpoDefault.Session.GetObjectByKey<sal_fibuconfigbasis>(keyConfig)?.fixiert == 1;
        }

        /// <summary>Ob eine der Berechnungen (sal_jahr-Schlüssel) schon kontiert ist (Buchungen in sal_jahrfibu hat).</summary>
        public bool HasKontierung(IEnumerable<int> keyJahr)
        {
            var keys = new HashSet<int>(keyJahr);
            if (keys.Count == 0)
                return false;
            var data = XpoDefault.Session.ExecuteQuery("SELECT DISTINCT FK_Jahr FROM sal_jahrfibu");
            return data.ResultSet[0].Rows.Any(r => keys.Contains(Convert.ToInt32(r.Values[0])));
        }

        /// <summary>Ob eine der Berechnungen schon kontiert ist.</summary>
        public bool HasKontierung(IEnumerable<sal_jahr> berechnungen) => HasKontierung(berechnungen.Select(x => x.Key_Jahr));

        /// <summary>Die Buchungen des Kontenplans.</summary>
        public List<sal_jahrfibu> Data(int keyConfig, Session session = null)
        {
            return S(session).GetObjects<sal_jahrfibu>(CriteriaOperator.Parse("[FK_Config] = ?", keyConfig)).OrderBy(x => x.Key_JahrFibu).ToList();
        }
    }
}
