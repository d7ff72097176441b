/*
 * Maps template records between AdmDbTemplate2 data objects and IDbTemplate models, copying Name
 * and MD5 on top of the base mapping, and offers load, save and delete through BaseModelService.
 * Reads take their session from GetSession, while Save and Delete use GetCurrentSession.
 * ResetTemplates uses GetAll and Save to clear the MD5 of every stored template.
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
    internal class DbTemplateService
        : BaseModelService<AdmDbTemplate2, IDbTemplate>
            , IDbTemplateService
    {
        private static ILogger Logger = LogManager.GetCurrentClassLogger();

        public DbTemplateService(IConnectionProvider provider, IDbTemplateDao dao) : base(provider, dao)
        {
        }

        public void ResetTemplates()
        {
            // Each template is saved on its own, with an empty MD5 array rather than null.
            GetAll().ForEach(x =>
            {
                x.MD5 = new byte[0];
                Save(x);
            });
        }

        public override void MdoToModel(AdmDbTemplate2 mdo, IDbTemplate model)
        {
            // A null record leaves the model as it was, including its base fields.
            if (mdo == null)
                return;
            base.MdoToModel(mdo, model);
            model.Name = mdo.Name;
            model.MD5 = mdo.MD5;
        }

        public override void ModelToMdo(IDbTemplate model, AdmDbTemplate2 mdo)
        {
            // A null model leaves the record unchanged.
            if (model == null)
                return;
            base.ModelToMdo(model, mdo);
            mdo.Name = model.Name;
            mdo.MD5 = model.MD5;
        }

        public override IDbTemplate New() => new DBTemplate();

        protected IDbTemplateDao GetDao() => (IDbTemplateDao)base.Dao;

        public IDbTemplate Get(int key)
        {
            Logger.Debug($"Get {typeof(IDbTemplate)} by Id:{key}");
            return base.GetModel(ConnectionProvider.GetSession(), key);
        }

        public List<IDbTemplate> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IDbTemplate)}");
            return base.GetModels(ConnectionProvider.GetSession());
        }

        /// <summary>
        /// The async variants pass the token on to the base calls and use GetSession, like their
        /// sync forms.
        /// </summary>
        public Task<IDbTemplate> GetAsync(int key, CancellationToken cancellationToken)
            => base.GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);

        public Task<List<IDbTemplate>> GetAllAsync(CancellationToken cancellationToken)
            => base.GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);

        /// <summary>
        /// Writes go through GetCurrentSession, unlike the reads above, which call GetSession.
        /// </summary>
        public void Save(IDbTemplate client)
        {
            Logger.Debug($"Saving  {typeof(IDbTemplate)} {client}");
            base.Save(ConnectionProvider.GetCurrentSession(), client);
        }

        public void Delete(IDbTemplate client)
        {
            Logger.Debug($"Deleting  {typeof(IDbTemplate)} {client}");
            base.Delete(ConnectionProvider.GetCurrentSession(), client);
        }
    }
}
