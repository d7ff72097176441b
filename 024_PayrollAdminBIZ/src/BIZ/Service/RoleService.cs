/*
 * Loads, saves and deletes roles, mapping AdmRole records to IRole models through the shared base
 * service. The mapping copies the name and four language descriptions in both directions, and a
 * null source returns without touching the target. Reads use ConnectionProvider.GetSession(),
 * while Save and Delete use GetCurrentSession(). Roles can also be found by RoleType, by matching
 * the role name against the enum's string value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class RoleService : BaseModelService<AdmRole, IRole>, IRoleService
    {
        private static new readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        public RoleService(IConnectionProvider provider, IRoleDao dao) : base(provider, dao)
        {
        }

        /// <summary>
        /// Base fields are mapped first. Only the name and the DE, EN, FR and IT descriptions are
        /// specific to roles.
        /// </summary>
        public override void MdoToModel(AdmRole mdo, IRole model)
        {
            if (mdo == null) return;
            base.MdoToModel(mdo, model);
            model.Name = mdo.Name;
            model.DescriptionDE = mdo.DescriptionDE;
            model.DescriptionEN = mdo.DescriptionEN;
            model.DescriptionFR = mdo.DescriptionFR;
            model.DescriptionIT = mdo.DescriptionIT;
        }

        public override void ModelToMdo(IRole model, AdmRole mdo)
        {
            if (model == null) return;
            base.ModelToMdo(model, mdo);
            mdo.Name = model.Name;
            mdo.DescriptionDE = model.DescriptionDE;
            mdo.DescriptionEN = model.DescriptionEN;
            mdo.DescriptionFR = model.DescriptionFR;
            mdo.DescriptionIT = model.DescriptionIT;
        }

        public override IRole New()
        {
            return new Role();
        }

        /// <summary>
        /// Loads every role and compares names exactly with type.GetStringValue(). It returns null
        /// when no role carries that name, and the first match if several do.
        /// </summary>
        public IRole Get(RoleType type)
        {
            return GetAll().FirstOrDefault(x => x.Name == type.GetStringValue());
        }

        /// <summary>
        /// The cast holds because the constructor accepts only an IRoleDao.
        /// </summary>
        protected IRoleDao GetDao()
        {
            return (IRoleDao)Dao;
        }

        public IRole Get(int key)
        {            
            Logger.Debug($"Get {typeof(IRole)} by Id:{key}");
            return GetModel(ConnectionProvider.GetSession(), key);
        }

        public List<IRole> GetAll()
        {            
            Logger.Debug($"Get all {typeof(IRole)}");
            return GetModels(ConnectionProvider.GetSession());
        }

        public Task<IRole> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }

        public Task<List<IRole>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }

        /// <summary>
        /// Saves on the current session, while the lookups read through GetSession.
        /// </summary>
        public void Save(IRole role)        
        {
            Logger.Debug($"Saving {typeof(IRole)} {role}");
            Save(ConnectionProvider.GetCurrentSession(), role);
        }

        public void Delete(IRole role)
        {
            Logger.Debug($"Deleting {typeof(IRole)} {role}");
            Delete(ConnectionProvider.GetCurrentSession(), role);
        }
    }
}
