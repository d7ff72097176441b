using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ
{
    /// <summary>
    /// Zugriff auf die Auszahlungen der Mitarbeiter (sal_mitarbeiterauszahlung).
    /// </summary>
    public partial class MitarbeiterAuszahlung
    {
        /// <summary>Alle Auszahlungen aller Mitarbeiter, in einem Zug geladen.</summary>
        public List<sal_mitarbeiterauszahlung> BulkLoadAuszahlungen(Session session)
        {
            return session.Query<sal_mitarbeiterauszahlung>().ToList();
        }
    }
}
