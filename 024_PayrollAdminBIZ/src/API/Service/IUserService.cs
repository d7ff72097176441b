/*
 * Generic user service with lookup by login, recording of a failed login and reset of the
 * bad-password count.
 */
using Commons.API.Model;

namespace PayrollAdminBIZ.API.Service
{
    public interface IUserService : Commons.API.Service.IModelService<Commons.API.Model.IUser>
    {
        Commons.API.Model.IUser Search(string userLogin);

        void FailedLogin(IUser user);

        void ResetBadPwdCount(IUser user);
    }
}
