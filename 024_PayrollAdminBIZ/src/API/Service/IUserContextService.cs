/*
 * Builds an IUserAuthContext for a known user, or one that only carries an error text.
 */
using PayrollAdminBIZ.API.Model;
using Commons.API.Model;

namespace PayrollAdminBIZ.API.Service
{
    public interface IUserContextService
    {
        PayrollAdminBIZ.API.Model.IUserAuthContext Get(IUser user);

        PayrollAdminBIZ.API.Model.IUserAuthContext GetError(string error);

    }
}
