/*
 * Loads, saves and deletes per-user options, mapping AdmUserOpt records to IUserOptions models
 * through the shared base service. Besides lookup by the options' own Id, GetBy finds the options
 * of a user through a dedicated DAO query and converts the record with the base ToModel. Reads use
 * ConnectionProvider.GetSession(), while Save and Delete use GetCurrentSession().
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
    internal class UserOptionsService : BaseModelService<AdmUserOpt, IUserOptions>, IUserOptionsService
    {
        private static new readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        public UserOptionsService(IConnectionProvider provider, IUserOptionsDao dao) : base(provider, dao)
        {
        }

        /// <summary>
        /// Field names differ between the two sides: ReportFav becomes ReportFavorites, and
        /// FKAdmUser becomes FKUserId. A null record leaves the model unchanged.
        /// </summary>
        public override void MdoToModel(AdmUserOpt mdo, IUserOptions model)
        {
            if (mdo == null) return;
            base.MdoToModel(mdo, model);
            model.Language = mdo.Language;
            model.ReportFavorites = mdo.ReportFav;
            model.FKUserId = mdo.FKAdmUser;
            model.UseLastClient = mdo.UseLastClient;
        }
        
        /// <summary>
        /// The reverse of MdoToModel, writing ReportFavorites to ReportFav and FKUserId to
        /// FKAdmUser. A null model leaves the record unchanged.
        /// </summary>
        public override void ModelToMdo(IUserOptions model, AdmUserOpt mdo)
        {
            if (model == null) return;
            base.ModelToMdo(model, mdo);
            mdo.Language = model.Language;
            mdo.ReportFav = model.ReportFavorites;
            mdo.FKAdmUser = model.FKUserId;
            mdo.UseLastClient = model.UseLastClient;
        }

        public override IUserOptions New()
        {
            return new UserOptions();
        }

        /// <summary>
        /// The cast holds because the constructor accepts only an IUserOptionsDao. GetBy needs this
        /// cast to reach GetByUser, which the base Dao type does not expose here.
        /// </summary>
        private IUserOptionsDao GetDao()        
        {
            return (IUserOptionsDao)Dao;
        }

        /// <summary>
        /// The argument is the user's Id, not the options' Id. The DAO query selects the record,
        /// and ToModel converts it.
        /// </summary>
        public IUserOptions GetBy(int user)
        {
            Logger.Debug($"Get {typeof(IUserOptions)} by user Id:{user}");
            var mdo = GetDao().GetByUser(ConnectionProvider.GetSession(), user);
            return ToModel(mdo);            
        }      

        /// <summary>
        /// Looks up by the options record's own key, unlike GetBy, which looks up by user.
        /// </summary>
        public IUserOptions Get(int key)
        {
            Logger.Debug($"Get {typeof(IUserOptions)} by Id:{key}");
            return GetModel(ConnectionProvider.GetSession(), key);
        }

        public List<IUserOptions> GetAll()
        {            
            Logger.Debug($"Get all {typeof(IUserOptions)}");
            return GetModels(ConnectionProvider.GetSession());
        }

        public Task<IUserOptions> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }

        public Task<List<IUserOptions>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }

        /// <summary>
        /// Saves on the current session, in the same way as Delete below.
        /// </summary>
        public void Save(IUserOptions options)        
        {
            Logger.Debug($"Saving {typeof(IUserOptions)} {options}");
            Save(ConnectionProvider.GetCurrentSession(), options);
        }

        public void Delete(IUserOptions options)
        {
            Logger.Debug($"Deleting {typeof(IUserOptions)} {options}");
            Delete(ConnectionProvider.GetCurrentSession(), options);
        }
    }
}
