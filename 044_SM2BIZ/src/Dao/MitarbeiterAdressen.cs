using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Adressen der Mitarbeiter (sal_mitarbeiteradressen).
    /// </summary>
    public partial class MitarbeiterAdressen
    {
        /// <summary>Alle Adressen aller Mitarbeiter.</summary>
        public List<sal_mitarbeiteradressen> GetAllAddresses(Session session)
        {
            return session.Query<sal_mitarbeiteradressen>().ToList();
        }
    }
}
