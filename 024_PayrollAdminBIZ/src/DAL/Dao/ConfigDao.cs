/*
 * Reads and writes AdmConfig values by key in a session the caller passes in. GetValue loads the
 * AdmConfig collection and picks the first match in memory, returning null when no key matches.
 * SaveValue filters by key in the query, changes and saves the match, and when the key is missing
 * it logs a warning and writes nothing.
 */
using System.Linq;
using ADM.DAL.Mdo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using PayrollAdminBIZ.DAL.API;
using Commons.DAL;
using Commons.API.Service;

namespace PayrollAdminBIZ.DAL.Dao
{
    class ConfigDao : BaseDao<AdmConfig>, IConfigDao
    {
        public string GetValue(ISession session, string key)
        {
            var items = new XPCollection<AdmConfig>(session.Session);
            var item = items.FirstOrDefault(x => x.Key == key);
            return item?.Value;
        }

        public void SaveValue(ISession session, string key, string value)
        {
            var items = new XPCollection<AdmConfig>(session.Session);
            items.Criteria = CriteriaOperator.Parse("Key = ?", key);
            // SingleOrDefault throws if more than one row has this key.
            var config = items.SingleOrDefault();

            if (config == null)
            {
                Logger.Warn("ConfigItem mit Key " + key + " nicht gefunden");
                return;
            }
                
            config.Value = value;
            config.Save();
        }
    }
}
