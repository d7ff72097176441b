/*
 * Maps application version records between their persistence object and the IVersion model, and
 * offers standard get, save and delete calls through the base model service. SaveVersion is
 * separate: it writes a version row with raw SQL on the caller's own connection and transaction,
 * and leaves the commit to the caller. Version strings are parsed into System.Version when read
 * and formatted back when written.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.DAL.API;
using PayrollAdminBIZ.BIZ.Model;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class VersionService : BaseModelService<AdmVersion, IVersion>, IVersionService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public VersionService(IConnectionProvider provider, IVersionDao dao) : base(provider, dao)
        {
        }

        public void SaveVersion(SqlConnection c, SqlTransaction t, IVersion version)
        {
            var sqlUpdateVersion = @"UPDATE dbo.adm_version WITH (UPDLOCK, SERIALIZABLE) SET version =@appversion  WHERE  version = @appversion " +@"IF @@ROWCOUNT = 0 BEGIN  INSERT dbo.adm_version(version) VALUES(@appversion) END";
            var cmdupdateVersion = new SqlCommand(sqlUpdateVersion, c, t);
            cmdupdateVersion.Parameters.AddWithValue("@appversion", version.Version.ToString(4));
            cmdupdateVersion.ExecuteNonQuery();
        }

        public override void MdoToModel(AdmVersion mdo, IVersion model)
        {
            if (mdo == null)
            {
                return;
            }

            base.MdoToModel(mdo, model);
            // Version.Parse throws on a null or malformed string, and needs between two and four
            // numeric parts.
            model.Version = Version.Parse(mdo.Version);
            model.Description = mdo.Description;
        }

        public override void ModelToMdo(IVersion model, AdmVersion mdo)
        {
            if (model == null)
            {
                return;
            }

            base.ModelToMdo(model, mdo);
            // ToString() writes only the components that are defined, so 1.2 is stored as "1.2".
            // SaveVersion, by contrast, always writes four parts.
            mdo.Version = model.Version.ToString();
            mdo.Description = model.Description;
        }

        /// <summary>
        /// Model instances created by the base service are MasterVersion objects.
        /// </summary>
        public override IVersion New()
        {
            return new MasterVersion();
        }
        /// <summary>
        /// Casts the base Dao to IVersionDao so that calls specific to versions can reach it.
        /// </summary>
        protected IVersionDao GetDao()
        {
            return (IVersionDao)Dao;
        }
        
        #region IVersionService

        public IVersion Get(int key)
        {
            Logger.Debug($"Get {typeof(IVersion)} by Id:{key}");
            return GetModel(ConnectionProvider.GetSession(), key);
        }

        public List<IVersion> GetAll()
        {
            Logger.Debug($"Get all  {typeof(IVersion)}");
            return GetModels(ConnectionProvider.GetSession());
        }

        public Task<IVersion> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }

        public Task<List<IVersion>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }

        public void Save(IVersion version)
        {
            Logger.Debug($"Saving  {typeof(IVersion)} {version}");
            Save(ConnectionProvider.GetCurrentSession(), version);
        }

        public void Delete(IVersion version)
        {
            Logger.Debug($"Deleting  {typeof(IVersion)} {version}");
            Delete(ConnectionProvider.GetCurrentSession(), version);
        }
        #endregion
    }
}
