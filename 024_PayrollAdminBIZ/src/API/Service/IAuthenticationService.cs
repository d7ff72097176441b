/*
 * Checks a login name and password and returns an IUserAuthContext, whose IsAuthorized and
 * AuthError members carry the outcome.
 */
namespace PayrollAdminBIZ.API.Service
{
    public interface IAuthenticationService
    {
        PayrollAdminBIZ.API.Model.IUserAuthContext Authenticate(string user, string pwd);
    }
}
