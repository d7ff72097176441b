/*
 * Bundles the outcome of an authentication: the user, the role, the permission list, the
 * accessible clients, the user options, an IsAuthorized flag and an AuthError text. All members
 * are freely settable, and ToString shows only the user and the role.
 */
using System.Collections.Generic;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    internal class UserAuthContext : IUserAuthContext
    {
        public IUser User { get; set; }
        public List<IPermission> Permissions { get; set; }
        public IRole Role { get; set; }
        public string AuthError { get; set; }
        public bool IsAuthorized { get; set; }
        public List<IClient> Clients { get; set; }
        public IUserOptions UserOptions { get; set; }

        public override string ToString() => $"UserAuthContext[User:{User}, Role:{Role}]";
    }
}
