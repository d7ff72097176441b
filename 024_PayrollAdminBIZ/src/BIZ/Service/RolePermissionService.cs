/*
 * Maps role-to-permission link records between their persistence object and the IRolePermission
 * model, and offers the usual get, save and delete calls through the base model service. It also
 * resolves the full permissions of a role. It does this by reading the role's link rows from the
 * DAO and matching each one against a dictionary of every permission from the permission service.
 * Reads open a session with GetSession, while Save and Delete use GetCurrentSession.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using ADM.DAL.Mdo;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.DAL.API;

namespace PayrollAdminBIZ.BIZ.Service
{
    /// <summary>
    /// Takes the permission service as well as the DAO, because Get(IRole) needs whole IPermission
    /// objects and the link rows carry only ids.
    /// </summary>
    internal class RolePermissionService : BaseModelService<AdmRolePermission, IRolePermission>, IRolePermissionService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IPermissionService _permissionService;

        public RolePermissionService(IPermissionService permissionService, IConnectionProvider provider, IRolePermissionDao dao) : base(provider, dao)
        {
            _permissionService = permissionService;
        }

        /// <summary>
        /// After the base mapping, copies the two foreign-key ids into the model's Permission and
        /// Role. A null mdo returns early and leaves the model as it was.
        /// </summary>
        public override void MdoToModel(AdmRolePermission mdo, IRolePermission model)
        {
            if (mdo == null)
            {
                return;
            }

            base.MdoToModel(mdo, model);
            model.Permission = mdo.FKPermissionId;
            model.Role = mdo.FKRoleId;
        }

        /// <summary>
        /// Mirror of MdoToModel: writes the model's Role and Permission ids into the foreign-key
        /// fields, and does nothing for a null model.
        /// </summary>
        public override void ModelToMdo(IRolePermission model, AdmRolePermission mdo)
        {
            if (model == null)
            {
                return;
            }

            base.ModelToMdo(model, mdo);
            mdo.FKRoleId = model.Role;
            mdo.FKPermissionId = model.Permission;
        }

        #region IRolePermissionService
        
        public IRolePermission Get(int key)
        {
            Logger.Debug($"Get {typeof(IPermission)} by Id:{key}");
            return GetModel(ConnectionProvider.GetSession(), key);
        }

        public List<IRolePermission> GetAll()
        {
            Logger.Debug($"Get all {typeof(IPermission)}");
            return GetModels(ConnectionProvider.GetSession());
        }

        public Task<IRolePermission> GetAsync(int key, CancellationToken cancellationToken)
        {
            return GetModelAsync(ConnectionProvider.GetSession(), key, cancellationToken);
        }

        public Task<List<IRolePermission>> GetAllAsync(CancellationToken cancellationToken)
        {
            return GetModelsAsync(ConnectionProvider.GetSession(), cancellationToken);
        }

        public void Save(IRolePermission t)
        {
            Logger.Debug($"Saving {typeof(IPermission)} {t}");
            Save(ConnectionProvider.GetCurrentSession(), t);
        }

        public void Delete(IRolePermission t)
        {
            Logger.Debug($"Deleting {typeof(IPermission)} {t}");
            Delete(ConnectionProvider.GetCurrentSession(), t);
        }

        public override IRolePermission New()
        {
            return new RolePermission();
        }

        #endregion

        /// <summary>
        /// Link rows whose permission id is missing from the dictionary are skipped silently, so
        /// the result can be shorter than the list of link rows. For example, links to 3, 5 and 9,
        /// where 9 is not in the list, give two permissions in link order.
        /// </summary>
        public List<IPermission> Get(IRole role)
        {
            Logger.Debug($"Getting {typeof(IPermission)} by role {role}");
            // With `?.` and `!= true`, both a null role and a role without an Id end up in the
            // empty-list branch.
            if (role?.Id.HasValue != true)
            {
                return new List<IPermission>();
            }

            var session = ConnectionProvider.GetSession();

            var permissionByIds = GetDao().GetByRole(session, role.Id.Value);
            // Loads every permission on each call and does not query permissions one id at a time.
            var permissions = GetAllPermissions();
            var result = new List<IPermission>(permissionByIds.Count);
            foreach(var permissionById in permissionByIds)
            {
                if (permissions.TryGetValue(permissionById.FKPermissionId, out var permission))
                {
                    result.Add(permission);
                }
            }

            Logger.Debug($"Found {result.Count} {typeof(IPermission)} by role {role}");
            return result;
        }

        /// <summary>
        /// Casts the base Dao to IRolePermissionDao, because GetByRole exists only on that
        /// interface.
        /// </summary>
        protected IRolePermissionDao GetDao()
        {
            return (IRolePermissionDao)Dao;
        }
        
        /// <summary>
        /// Permissions without an Id are filtered out first, so Id.Value cannot throw. Two
        /// permissions with the same Id would make ToDictionary throw an ArgumentException.
        /// </summary>
        private Dictionary<int, IPermission> GetAllPermissions()
        {
            return _permissionService.GetAll()
                .Where(x => x.Id.HasValue)
                .ToDictionary(x => x.Id.Value, x => x);
        }
    }
}
