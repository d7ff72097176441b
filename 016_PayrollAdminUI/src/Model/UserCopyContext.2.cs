using PayrollAdminBIZ.API.Model;
using System.Collections.Generic;

namespace PayrollAdminUI.Model
{
    public class UserCopyContext
    {
        /// <summary>
        /// Copy Assignements
        /// </summary>
        public List<IUserRoleClient> Assignements { get; set; }

        /// <summary>
        /// Copy Target role
        /// </summary>
        public IRole Role { get; set; }

        /// <summary>
        /// Copy Language
        /// </summary>
        public int Language { get; set; }
    }
}
