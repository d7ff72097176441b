/*
 * Bundles a list of user-role-client assignments, a role and a language number into one settable
 * object; it has no logic.
 */
using System.Collections.Generic;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model
{
    public class UserCopyContext
    {
        public List<IUserRoleClient> Assignements { get; set; }

        public IRole Role { get; set; }

        public int Language { get; set; }
    }
}
