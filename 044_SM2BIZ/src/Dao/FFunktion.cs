using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Reads the hierarchical positions / management functions (sal_fuehrungsfunktionen).
    /// </summary>
    public partial class FFunktion : Basis
    {
        /// <summary>The functions that are not inactive, by abbreviation.</summary>
        public List<sal_fuehrungsfunktionen> GetAllActive(Session session)
        {
            return (session ?? XpoDefault.Session).Query<sal_fuehrungsfunktionen>().ToList()
                .Where(x => !x.inaktiv)
                .OrderBy(x => x.kuerzel)
                .ToList();
        }

        public sal_fuehrungsfunktionen ByKey(Session session, int key)
        {
            return (session ?? XpoDefault.Session).GetObjectByKey<sal_fuehrungsfunktionen>(key);
        }

        /// <summary>The next free key.</summary>
        public override int GetUniqueKey(Session session)
        {
            var keys = (session ?? XpoDefault.Session).Query<sal_fuehrungsfunktionen>().Select(x => x.Key_FFunktion).ToList();
            return keys.Count == 0 ? 1 : keys.Max() + 1;
        }
    }
}
