/*
 * Loads, saves and deletes permissions, mapping AdmPermission records to IPermission models
 * through the shared base service. Reads run on ConnectionProvider.GetSession(), while Save and
 * Delete use GetCurrentSession(). The mapping copies the parent link, name, the four language
 * descriptions and OldId in both directions.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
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
    internal class PermissionService : BaseModelService<AdmPermission, IPermission>, IPermissionService
    {
        private static new readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        public PermissionService(IConnectionProvider provider, IPermissionDao dao) : base(provider, dao)
        {
        }

        public void Delete(IPermission permission)
        {
            Logger.Debug($"Deleting {typeof(IPermission)} {permission}");            
            // Writes go through GetCurrentSession, unlike the reads below, which call GetSession.
            Delete(ConnectionProvider.GetCurrentSession(), permission);
        }

        public IPermission Get(int key)
        {
            Logger.Debug($"Get {typeof(IPermission)} by Id:{key}");
            return GetModel(ConnectionProvider.GetSession(), key);
        }

        public List<IPermission> GetAll()
        {            
            Logger.Debug($"Get all {typeof(IPermission)}");
            return GetModels(ConnectionProvider.GetSession());
        }

        public Task<IPermission> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }

        public Task<List<IPermission>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }

        /// <summary>
        /// A null record leaves the model unchanged. The base mapping runs first, then the
        /// FKParentId foreign key becomes ParentId.
        /// </summary>
        public override void MdoToModel(AdmPermission mdo, IPermission model)
        {
            if (mdo == null) return;
            base.MdoToModel(mdo, model);
            model.ParentId = mdo.FKParentId;
            model.Name = mdo.Name;
            model.DescriptionDE = mdo.DescriptionDE;
            model.DescriptionEN = mdo.DescriptionEN;
            model.DescriptionFR = mdo.DescriptionFR;
            model.DescriptionIT = mdo.DescriptionIT;
            model.OldId = mdo.OldId;
        }

        /// <summary>
        /// A null model leaves the record unchanged. ParentId is written back to FKParentId,
        /// mirroring MdoToModel.
        /// </summary>
        public override void ModelToMdo(IPermission model, AdmPermission mdo)
        {
            if (model == null) return;
            base.ModelToMdo(model, mdo);
            mdo.FKParentId = model.ParentId;
            mdo.Name = model.Name;
            mdo.DescriptionDE = model.DescriptionDE;
            mdo.DescriptionEN = model.DescriptionEN;
            mdo.DescriptionFR = model.DescriptionFR;
            mdo.DescriptionIT = model.DescriptionIT;
            mdo.OldId = model.OldId;
        }

        /// <summary>
        /// The concrete model type that this service creates for IPermission.
        /// </summary>
        public override IPermission New()
        {
            return new Permission();
        }

        /// <summary>
        /// The cast holds because the constructor accepts only an IPermissionDao and passes it to
        /// the base service.
        /// </summary>
        protected IPermissionDao GetDao()
        {
            return (IPermissionDao)Dao;
        }

        public void Save(IPermission permission)
        {
            Logger.Debug($"Saving {typeof(IPermission)} {permission}");
            Save(ConnectionProvider.GetCurrentSession(), permission);
        }
    }
}
