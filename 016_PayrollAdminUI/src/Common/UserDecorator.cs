/*
 * Formats a user as the login followed by "(lastname, firstname)", with the status text appended
 * in upper case when there is one; a null user gives null.
 */
using Commons.API.Model;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Common
{
    class UserDecorator
    {
        public static string Decorate(IUser user)
        {
            if (user == null)
            {
                return null;
            }

            var result = $"{user.Login} ({user.Lastname}, {user.Firstname})";
            var status = GetStatus(user);
            
            if (!string.IsNullOrEmpty(status))
            {
                result += $" {status.ToUpperInvariant()}";       
            }
            return result;

        }

        /// <summary>
        /// Deactivated is checked first, so a user who is both deactivated and deleted shows only
        /// the inactive text. A null result means no suffix; for example, login u1, lastname L and
        /// firstname F give "u1 (L, F)".
        /// </summary>
        private static string GetStatus(IUser user)
        {
            if (user.Deactivated)
            {
                return Resources.UserDecorator_GetStatus_Inaktiv;
            }

            if (user.Deleted)
            {
                return Resources.UserDecorator_GetStatus_Gelöscht;
            }

            return null;
        }
    }
}
