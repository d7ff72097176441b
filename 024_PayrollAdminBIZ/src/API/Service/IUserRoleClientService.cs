/*
 * Queries the user-role-client links from each side: for a client, a role or a user, it returns
 * the other two as pairs or returns the raw link records. It can also delete all links of a user
 * or of a client.
 */
using System.Collections.Generic;
using PayrollAdminBIZ.API.Model;
using Commons.API.Model;

namespace PayrollAdminBIZ.API.Service
{
    public interface IUserRoleClientService : Commons.API.Service.IModelService<PayrollAdminBIZ.API.Model.IUserRoleClient>
    {
        List<KeyValuePair<IUser, IRole>> Get(PayrollAdminBIZ.API.Model.IClient client);

        List<KeyValuePair<IUser, IClient>> Get(IRole role);

        List<KeyValuePair<IClient, IRole>> Get(IUser user);

        List<PayrollAdminBIZ.API.Model.IUserRoleClient> GetBy(PayrollAdminBIZ.API.Model.IClient client);

        List<PayrollAdminBIZ.API.Model.IUserRoleClient> GetBy(PayrollAdminBIZ.API.Model.IRole role);

        List<PayrollAdminBIZ.API.Model.IUserRoleClient> GetBy(Commons.API.Model.IUser user);

        void DeleteBy(IUser user);

        void DeleteBy(PayrollAdminBIZ.API.Model.IClient client);
    }
}
