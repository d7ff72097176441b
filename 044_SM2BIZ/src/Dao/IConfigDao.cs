using System.Collections.Generic;
using DevExpress.Xpo;
using SM2.BIZ.Model;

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
        void SetValue(string key, string value, Session session = null);
        List<sal_config> GetList(Session session);
        List<ConfigModel> GetModels(Session session = null);
        /// <summary>Der Wert zum Schlüssel als Modell, null wenn der Schlüssel fehlt.</summary>
        ConfigModel GetModel(string key);
        ConfigModel ByKey(string key);
        /// <summary>Speichert den Wert des Modells unter seinem Schlüssel.</summary>
        void Save(ConfigModel model);
    }
}
