using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Reads the departments (sal_abteilungen).
    /// </summary>
    public partial class Abteilung
    {
        /// <summary>All departments, inactive ones included, by abbreviation.</summary>
        public List<sal_abteilungen> GetAll(Session session)
        {
            return (session ?? XpoDefault.Session).Query<sal_abteilungen>().ToList().OrderBy(x => x.kuerzel).ToList();
        }

        /// <summary>The departments that are not inactive.</summary>
        public IEnumerable<sal_abteilungen> GetAllActive(Session session)
        {
            return GetAll(session).Where(x => !x.inaktiv);
        }
    }
}
