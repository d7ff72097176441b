using System.Linq;
using DevExpress.Xpo;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Zugriff auf die Konfigurationswerte des Mandanten (sal_config).
    /// </summary>
    public class ConfigDao
    {
        /// <summary>Der Wert zum Schlüssel, null wenn der Schlüssel fehlt.</summary>
        public string GetValue(string key)
        {
            return XpoDefault.Session.Query<sal_config>().FirstOrDefault(x => x.Key == key)?.Value;
        }
    }
}
