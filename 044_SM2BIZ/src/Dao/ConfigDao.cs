/*
 * Reads and writes the key-value rows of sal_config through XPO, using the default session
 * whenever no session is passed. Every lookup goes through Find, which matches the Key column
 * exactly and takes the first hit.
 */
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
            // A missing key and a row whose Value is null both give null.
            return Find(key, session ?? XpoDefault.Session)?.Value;
        }

        public void SetValue(string key, string value, Session session = null)
        {
            session = session ?? XpoDefault.Session;
            var config = Find(key, session);
            if (config == null)
            {
                var list = GetList(session);
                // A new row's id is the largest existing id plus one, read from all rows: ids 1, 2
                // and 5 give 6, and an empty table gives 1.
                config = new sal_config(session) { Key = key, sal_config_id = list.Count == 0 ? 1 : list.Max(x => x.sal_config_id) + 1 };
            }

            config.Value = value;
            // With a UnitOfWork the change is written when CommitChanges runs; with a plain
            // Session, Save writes it at once.
            config.Save();
        }

        public List<sal_config> GetList(Session session)
        {
            return (session ?? XpoDefault.Session).Query<sal_config>().ToList();
        }

        /// <summary>Die Konfigurationswerte als Modelle (Schlüssel, Wert), aus der gegebenen oder der Standard-Session.</summary>
        public List<ConfigModel> GetModels(Session session = null)
        {
            return GetList(session).Select(ToModel).ToList();
        }

        public ConfigModel GetModel(string key)
        {
            var config = Find(key, XpoDefault.Session);
            return config == null ? null : ToModel(config);
        }

        public ConfigModel ByKey(string key) => GetModel(key);

        public void Save(ConfigModel model)
        {
            // Always writes through the default session, because no session is passed on.
            SetValue(model.Key, model.Value);
        }

        private static sal_config Find(string key, Session session)
        {
            // No order is given, so if two rows share the key, which one is returned is not fixed.
            return session.Query<sal_config>().FirstOrDefault(x => x.Key == key);
        }

        private static ConfigModel ToModel(sal_config config) => new ConfigModel { Key = config.Key, Value = config.Value };
    }
}
