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

        /// <summary>Das Lohnjahr des aktuellen Lohnlaufs, null wenn keiner aktiv ist.</summary>
        public static sal_firmaLohnlaufjahr AktuelleLLJahr()
        {
            var ll = Lohnlauf.AktuellerLL();
            return ll == null ? null : Data(ll.fk_jahr);
        }
    }
}
