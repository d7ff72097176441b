using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Lohnjahre der Firma (sal_firmaLohnlaufjahr).
    /// </summary>
    public class LohnLaufJahr
    {
        public IEnumerable<sal_firmaLohnlaufjahr> Data()
        {
            return XpoDefault.Session.Query<sal_firmaLohnlaufjahr>().ToList().OrderBy(x => x.jahr);
        }

        public static sal_firmaLohnlaufjahr Data(int key)
        {
            return XpoDefault.Session.GetObjectByKey<sal_firmaLohnlaufjahr>(key);
        }

        /// <summary>Schlüssel des neusten Lohnjahres, -1 wenn es keines gibt.</summary>
        public int MaxKey()
        {
            var keys = XpoDefault.Session.Query<sal_firmaLohnlaufjahr>().Select(x => x.key_jahr).ToList();
            return keys.Count == 0 ? -1 : keys.Max();
        }

        /// <summary>Das Lohnjahr mit der Jahreszahl <paramref name="jahr"/>, null wenn es fehlt.</summary>
        public sal_firmaLohnlaufjahr Get(Session session, int jahr)
        {
            var text = jahr.ToString();
            return session.Query<sal_firmaLohnlaufjahr>().FirstOrDefault(x => x.jahr == text);
        }

        /// <summary>Schlüssel des Lohnjahres des Datums; das Jahr wird angelegt, wenn es fehlt.</summary>
        public int GetOrCreate(Session session, DateTime datum)
        {
            var jahr = Get(session, datum.Year);
            if (jahr != null)
                return jahr.key_jahr;
            var text = datum.Year.ToString();
            jahr = new sal_firmaLohnlaufjahr(session)
            {
                jahr = text, kuerzel = text, Bezeichnung0 = text, Bezeichnung1 = text, Bezeichnung2 = text, Bezeichnung3 = text,
                fk_firma = session.Query<sal_firma>().Select(x => x.key_firma).ToList().DefaultIfEmpty(1).Min()
            };
            jahr.Save();
            return jahr.key_jahr;
        }

        /// <summary>Die Lohnjahre, in denen es Auszahlungen gibt (sal_jahrauszahlung).</summary>
        public IEnumerable<sal_firmaLohnlaufjahr> JahresZahlungsData()
        {
            var mitZahlungen = new HashSet<int>();
            foreach (var row in XpoDefault.Session.ExecuteQuery("SELECT DISTINCT ll.fk_jahr FROM sal_jahrauszahlung z INNER JOIN sal_firmaLohnlaeufe ll ON ll.key_Lohnlauf = z.fk_lohnlauf").ResultSet[0].Rows)
                mitZahlungen.Add(Convert.ToInt32(row.Values[0]));
            return Data().Where(x => mitZahlungen.Contains(x.key_jahr)).ToList();
        }

        /// <summary>Das Lohnjahr des aktuellen Lohnlaufs, null wenn keiner aktiv ist.</summary>
        public static sal_firmaLohnlaufjahr AktuelleLLJahr()
        {
            var ll = Lohnlauf.AktuellerLL;
            return ll == null ? null : Data(ll.fk_jahr);
        }
    }
}
