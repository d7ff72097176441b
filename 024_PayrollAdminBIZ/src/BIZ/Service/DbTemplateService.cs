/*
 * Maps DB template records between the XPO persistent class AdmDbTemplate2 and the IDbTemplate
 * model, copying the name and MD5 on top of the base mapping. Reads use a session from the
 * DevExpress connection provider and writes use its current session. ResetTemplates runs through
 * every template and saves each with an empty MD5.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons.API.Service;
using Commons.Service;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.BIZ.Service
{
    class DbTemplateService : BaseModelService<AdmDbTemplate2, IDbTemplate>, IDbTemplateService
    {
        public DbTemplateService(IConnectionProvider provider, IDbTemplateDao dao) : base(provider, dao)
        {
        }

        public void ResetTemplates()
        {
            // Each template is saved separately through Save, which uses the provider's current
            // session.
            GetAll().ForEach(x =>
            {
                // An empty array, not null, is written as the MD5.
                x.MD5 = new byte[] { };
                Save(x);
            });
        }

        public override void MdoToModel(AdmDbTemplate2 mdo, IDbTemplate model)
        {
            // A null source leaves the target untouched instead of throwing; ModelToMdo does the
            // same for a null model.
            if (mdo == null)
            {
                return;
            }
            
            base.MdoToModel(mdo, model);
            model.Name = mdo.Name;
            model.MD5 = mdo.MD5;
        }

        public override void ModelToMdo(IDbTemplate model, AdmDbTemplate2 mdo)
        {
            if (model==null)
            {
                return;
            }

            base.ModelToMdo(model, mdo);
            mdo.Name = model.Name;
            mdo.MD5 = model.MD5;
        }

        public override IDbTemplate New()
        {
            return new DBTemplate();
        }

        protected IDbTemplateDao GetDao()
        {
            return (IDbTemplateDao)Dao;
        }

        public IDbTemplate Get(int key)
        {
            Logger.Debug($"Get {typeof(IDbTemplate)} by Id:{key}");
            // Casting ConnectionProvider to IConnectionProviderDevExpress throws
            // InvalidCastException if another provider type was injected; all data methods here
            // rely on it.
            return GetModel(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), key);
        }

        public List<IDbTemplate> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IDbTemplate)}");
            return GetModels(((IConnectionProviderDevExpress)ConnectionProvider).GetSession());
        }

        public Task<IDbTemplate> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), key, cancellationToken);
        }

        public Task<List<IDbTemplate>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), cancellationToken);
        }

        public void Save(IDbTemplate client)
        {
            Logger.Debug($"Saving  {typeof(IDbTemplate)} {client}");
            // Reads open a session through GetSession while Save and Delete use GetCurrentSession,
            // so writes go to whatever session the provider currently holds.
            Save(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(), client);
        }

        public void Delete(IDbTemplate client)
        {
            Logger.Debug($"Deleting  {typeof(IDbTemplate)} {client}");
            Delete(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(), client);
        }
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    }
}
