/*
 * Formats a user for display as login, then last and first name in parentheses, followed by an
 * upper-cased status word when one applies. Null input gives null.
 */
using System;
using Commons.API.Model;
using PayrollAdminUI.Properties;

namespace PayrollAdminUI.Common
{
    internal class UserDecorator
    {
        public static string Decorate(IUser user)
        {
            if (user == null)
            {
                return null;
            }

            var returnValue = user.Login + " (" + user.Lastname + ", " + user.Firstname + ")";
            var status = GetStatus(user);

            if (!String.IsNullOrEmpty(status))
            {
                returnValue += " " + status.ToUpperInvariant();
            }

            return returnValue;
        }

        /// <summary>
        /// Deactivated is checked first, so a user who is both deactivated and deleted shows only
        /// the inactive status.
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
