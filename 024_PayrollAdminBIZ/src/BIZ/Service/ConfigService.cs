/*
 * Maps AdmConfig key and value records to IConfigItem models. On read, Value, Key and the four
 * Bezeichnung fields are passed through SecureTrim; on write they are copied back as the model
 * holds them. The usual get, save and delete calls go through BaseModelService. GetValue and
 * SaveValue skip the models and work by key directly on IConfigDao with the current session.
 */
using ADM.DAL.Mdo;
using Commons.API.DAL;
using Commons.API.Service;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace PayrollAdminBIZ.BIZ.Service
{
   internal class ConfigService : BaseModelService<AdmConfig, IConfigItem>, IConfigService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public ConfigService(IConnectionProvider provider, IConfigDao dao) : base(provider, dao)
        {
        }

        /// <summary>
        /// A null record leaves the model untouched, and the base mapping runs first. Every text
        /// field goes through SecureTrim, so the model may hold a different string from the stored
        /// column.
        /// </summary>
        public override void MdoToModel(AdmConfig mdo, IConfigItem model)
        {
            if (mdo == null) return;
            base.MdoToModel(mdo, model);
            model.Value = mdo.Value.SecureTrim();
            model.Key = mdo.Key.SecureTrim();
            model.Bezeichnung0 = mdo.Bezeichnung0.SecureTrim();
            model.Bezeichnung1 = mdo.Bezeichnung1.SecureTrim();
            model.Bezeichnung2 = mdo.Bezeichnung2.SecureTrim();
            model.Bezeichnung3 = mdo.Bezeichnung3.SecureTrim();
         }

        /// <summary>
        /// No SecureTrim runs on this path, so values are stored exactly as the model holds them.
        /// </summary>
        public override void ModelToMdo(IConfigItem model, AdmConfig mdo)
        {
            if (model == null) return;
            base.ModelToMdo(model, mdo);
            mdo.Value = model.Value;
            mdo.Key = model.Key;
            mdo.Bezeichnung0 = model.Bezeichnung0;
            mdo.Bezeichnung1 = model.Bezeichnung1;
            mdo.Bezeichnung2 = model.Bezeichnung2;
            mdo.Bezeichnung3 = model.Bezeichnung3;
        }
        /// <summary>
        /// Single and bulk reads, and their async forms, use a session from GetSession, while Save
        /// and Delete below use GetCurrentSession.
        /// </summary>
        public IConfigItem Get(int key)
        {
            Logger.Debug($"Get {typeof(IConfigItem)} by Id:{key}");
            var session = ConnectionProvider.GetSession();
            return GetModel(session, key);
        }
        public List<IConfigItem> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IConfigItem)}");
            var session = ConnectionProvider.GetSession();
            return GetModels(session);
        }
        public Task<IConfigItem> GetAsync(int key, CancellationToken cancellationToken)
        {
            var session = ConnectionProvider.GetSession();
            return GetModelAsync(session, key, cancellationToken);
        }
        public Task<List<IConfigItem>> GetAllAsync(CancellationToken cancellationToken)
        {
            var session = ConnectionProvider.GetSession();
            return GetModelsAsync(session, cancellationToken);
        }
        public void Save(IConfigItem t)
        {
            Logger.Debug($"Saving  {typeof(IConfigItem)} {t}");
            var session = ConnectionProvider.GetCurrentSession();
            Save(session, t);
        }
        public void Delete(IConfigItem t)
        {
            Logger.Debug($"Deleting  {typeof(IConfigItem)} {t}");
            var session = ConnectionProvider.GetCurrentSession();
            Delete(session, t);
        }

        /// <summary>
        /// Supplies the concrete ConfigItem that the base class fills when it maps records.
        /// </summary>
        public override IConfigItem New()
        {
            return new ConfigItem();
        }

        /// <summary>
        /// Casts the base Dao to reach the key lookup; the constructor takes an IConfigDao and
        /// hands it to the base. The value comes back from the DAO without the trimming that
        /// MdoToModel applies.
        /// </summary>
        public string GetValue(string key)
        {
            Logger.Debug($"{typeof(IConfigItem)} Getting value by Key {key}  {typeof(IConfigItem)}");
            return ((IConfigDao) Dao).GetValue(ConnectionProvider.GetCurrentSession(), key);
        }

        /// <summary>
        /// Writes through the DAO on the current session and bypasses ModelToMdo, so no model is
        /// built or mapped.
        /// </summary>
        public void SaveValue(string key, string value)
        {
            Logger.Debug($"{typeof(IConfigItem)} Saving value by Key {key}  {typeof(IConfigItem)}");
            ((IConfigDao) Dao).SaveValue(ConnectionProvider.GetCurrentSession(), key, value);
        }
    }
}
