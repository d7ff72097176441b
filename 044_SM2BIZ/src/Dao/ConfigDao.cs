using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using SM2.BIZ.Model;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Zugriff auf die Konfigurationswerte des Mandanten (sal_config).
    /// </summary>
    public class ConfigDao : IConfigDao
    {
        /// <summary>Der Wert zum Schlüssel, null wenn der Schlüssel fehlt.</summary>
        public string GetValue(string key)
        {
            return GetValue(key, XpoDefault.Session);
        }

        public string GetValue(string key, Session session)
        {
            return session.Query<sal_config>().FirstOrDefault(x => x.Key == key)?.Value;
        }

        public void SetValue(string key, string value, Session session)
        {
            var config = session.Query<sal_config>().FirstOrDefault(x => x.Key == key);
            if (config == null)
            {
                var list = GetList(session);
                config = new sal_config(session) { Key = key, sal_config_id = list.Count == 0 ? 1 : list.Max(x => x.sal_config_id) + 1 };
            }

            config.Value = value;
            config.Save();
        }

        public List<sal_config> GetList(Session session)
        {
            return session.Query<sal_config>().ToList();
        }

        /// <summary>Die Konfigurationswerte als Modelle (Schlüssel, Wert), aus der gegebenen oder der Standard-Session.</summary>
        public List<ConfigModel> GetModels(Session session = null)
        {
            return GetList(session ?? XpoDefault.Session).Select(x => new ConfigModel { Key = x.Key, Value = x.Value }).ToList();
        }
    }
}
