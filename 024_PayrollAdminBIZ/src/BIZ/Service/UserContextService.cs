/*
 * Builds the authorization context for a user. It reloads the user by id, resolves the role from
 * the Role of the passed user, and gets that role's permissions. It then collects the user's
 * clients from the user-role-client service and loads the user's options, marking the result as
 * authorized. GetError instead returns an unauthorized context that carries only the error
 * message.
 */
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using System.Collections.Generic;
using System.Linq;
using Commons.API.Model;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class UserContextService : IUserContextService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly API.Service.IUserService _userService;
        private readonly IRoleService _roleService;
        private readonly IRolePermissionService _permissionService;
        private readonly IUserRoleClientService _userRoleClientService;
        private readonly IUserOptionsService _userOptionsService;

        public UserContextService(API.Service.IUserService userService, IRoleService roleService, IRolePermissionService permissionService, IUserRoleClientService userRoleClientService, IUserOptionsService userOptionsService)
        {
            _userService = userService;
            _roleService = roleService;
            _permissionService = permissionService;
            _userRoleClientService = userRoleClientService;
            _userOptionsService = userOptionsService;
        }

        /// <summary>
        /// u.Id must have a value, or .Value throws InvalidOperationException. The role comes from
        /// the passed u.Role and not from the reloaded user, and the options use the reloaded
        /// user's Id.
        /// </summary>
        public IUserAuthContext Get(IUser u)
        {
            var user = _userService.Get(u.Id.Value);
            var role = _roleService.Get(u.Role);
            var permissions = _permissionService.Get(role);

            var clients = new List<IClient>();
            // The client service is called once for this check and again to read the entries. Each
            // client is the Key of an entry, and the list stays empty when there are no entries.
            if (_userRoleClientService.Get(user).Count > 0)
            {
                clients = _userRoleClientService.Get(user).Select(x=>x.Key).ToList();
            }
            var options = _userOptionsService.GetBy(user.Id.Value);
            return new UserAuthContext()
            {
                User = user,
                IsAuthorized = true,
                Role = role,
                Permissions = permissions,
                Clients = clients,
                UserOptions = options
            };
        }

        /// <summary>
        /// Only AuthError and IsAuthorized = false are set. User, Role, Permissions and Clients
        /// keep their default values.
        /// </summary>
        public IUserAuthContext GetError(string error)
        {
            return new UserAuthContext()
            {
                AuthError = error,
                IsAuthorized = false
            };
        }
    }
}
