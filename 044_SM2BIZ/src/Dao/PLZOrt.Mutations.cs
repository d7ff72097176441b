using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Suche der Ortschaften (sal_ortschaften) über den Schlüssel oder über PLZ, Ort und Gemeindenummer.
    /// </summary>
    public static class PLZOrtSuche
    {
        /// <summary>Die Ortschaft mit dem Schlüssel, null wenn es sie nicht gibt.</summary>
        public static sal_ortschaften ByPk(this PLZOrt dao, Session session, int id)
        {
            return session.GetObjectByKey<sal_ortschaften>(id);
        }

        /// <summary>Die Ortschaften mit PLZ, Ort und Gemeindenummer (GDENr).</summary>
        public static List<sal_ortschaften> ByZipAndOrtschaft(this PLZOrt dao, Session session, string zip, string ortschaft, int gdeNr)
        {
            var keys = session.ExecuteQuery(
                    "SELECT key_plzortnr FROM sal_ortschaften WHERE plz = @zip AND ort = @ort AND GDENr = @gdenr",
                    new[] { "zip", "ort", "gdenr" }, new object[] { zip, ortschaft, gdeNr })
                .ResultSet[0].Rows.Select(r => System.Convert.ToInt32(r.Values[0])).ToList();
            return keys.Select(k => session.GetObjectByKey<sal_ortschaften>(k)).ToList();
        }
    }
}
