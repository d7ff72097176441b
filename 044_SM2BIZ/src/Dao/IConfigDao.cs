using System.Collections.Generic;
using DevExpress.Xpo;

namespace SM2.BIZ.Dao
{
    /// <summary>
    /// Zugriff auf die Konfigurationswerte des Mandanten (sal_config).
    /// </summary>
    public interface IConfigDao
    {
        string GetValue(string key);
        /// <summary>Der Wert zum Schlüssel in dieser Session, null wenn der Schlüssel fehlt.</summary>
        string GetValue(string key, Session session);
        /// <summary>Setzt den Wert zum Schlüssel; fehlt der Schlüssel, wird er angelegt.</summary>
        void SetValue(string key, string value, Session session);
        List<sal_config> GetList(Session session);
        List<SM2.BIZ.Model.ConfigModel> GetModels(Session session = null);
    }
}
