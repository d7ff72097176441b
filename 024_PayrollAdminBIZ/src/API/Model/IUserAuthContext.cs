/*
 * Result of a login: the user, their options, role, permissions and clients, plus an AuthError
 * text; the authentication and user context services return it.
 */
using System.Collections.Generic;

namespace PayrollAdminBIZ.API.Model
{
    public interface IUserAuthContext
    {
        Commons.API.Model.IUser User { get; }
        IUserOptions UserOptions { get; }
        List<IPermission> Permissions { get; set; }
        IRole Role { get; set; }
        string AuthError { get; set; }
        /// <summary>
        /// IsAuthorized, User and UserOptions have no setter in this contract, while callers can
        /// replace the other members.
        /// </summary>
        bool IsAuthorized { get; }
        List<IClient> Clients { get; set; }
    }
}
