/*
 * Maps stored AdmMigration records to IMigration models and back, copying Name and Executed on top
 * of the mapping done by BaseModelService, and passes get, save and delete calls through to the
 * base class. Reads take a session from ConnectionProvider.GetSession, while Save, Delete and
 * ByName use GetCurrentSession. ByName never returns null, so callers can look up a migration by
 * name and check Executed without a separate existence test.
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
   internal class MigrationService : BaseModelService<AdmMigration,IMigration>, IMigrationService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public MigrationService(IConnectionProvider provider, IMigrationDao dao) : base(provider, dao)
        {
        }

        /// <summary>
        /// A null record leaves the model untouched, and the base mapping runs before the two
        /// migration-specific fields are copied.
        /// </summary>
        public override void MdoToModel(AdmMigration mdo, IMigration model)
        {
            if (mdo == null) return;
            base.MdoToModel(mdo, model);
            model.Executed = mdo.Executed;
            model.Name = mdo.Name;
        }

        public override void ModelToMdo(IMigration model, AdmMigration mdo)
        {
            if (model == null) return;
            base.ModelToMdo(model, mdo);
            mdo.Name = model.Name;
            mdo.Executed = model.Executed;
        }

        /// <summary>
        /// Casts the base Dao to reach the name lookup; the constructor takes an IMigrationDao and
        /// hands it to the base.
        /// </summary>
        protected IMigrationDao GetDao()
        {
            return (IMigrationDao)Dao;
        }
        public IMigration Get(int key)
        {
            Logger.Debug($"Get {typeof(IClient)} by Id:{key}");

            var session = ConnectionProvider.GetSession();
            return GetModel(session, key);
        }
        public List<IMigration> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IClient)}");
            var session = ConnectionProvider.GetSession();
            return GetModels(session);
        }
        public Task<IMigration> GetAsync(int key, CancellationToken cancellationToken)
        {
            var session = ConnectionProvider.GetSession();
            return GetModelAsync(session, key, cancellationToken);
        }
        public Task<List<IMigration>> GetAllAsync(CancellationToken cancellationToken)
        {
            var session = ConnectionProvider.GetSession();
            return GetModelsAsync(session, cancellationToken);
        }
        public void Save(IMigration t)
        {
            Logger.Debug($"Saving  {typeof(IMigration)} {t}");
            var session = ConnectionProvider.GetCurrentSession();
            Save(session, t);
        }
        public void Delete(IMigration t)
        {
            Logger.Debug($"Deleting  {typeof(IMigration)} {t}");
            var session = ConnectionProvider.GetCurrentSession();
            Delete(session, t);
        }

        public override IMigration New()
        {
            return new Migration();
        }

        /// <summary>
        /// The lookup runs on the current session, the same one Save uses, rather than on the one
        /// GetSession returns.
        /// </summary>
        public IMigration ByName(string name)
        {
            var result =  GetDao().ByName(ConnectionProvider.GetCurrentSession(), name);
            // A new model is built whether or not a record exists, and it carries the requested
            // name.
            var migration = New();
            migration.Name = name;
            // With no stored record, the unsaved model from New is returned with only Name set;
            // for example ByName("x") on an empty table gives Name "x" and whatever Executed value
            // New leaves.
            if (result == null) return migration;
            // With a stored record, MdoToModel overwrites Name with the stored name and copies
            // Executed and the base fields.
            MdoToModel(result, migration);
            return migration;
        }
    }
}
