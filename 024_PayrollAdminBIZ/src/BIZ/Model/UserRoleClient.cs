/*
 * Grants one user one role for one client, storing all three as integer ids. A user with several
 * clients therefore needs one row per client. ToString prints the three ids.
 */
using System;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class UserRoleClient : IUserRoleClient
    {
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public int User { get; set; }
        public int Role { get; set; }
        public int Client { get; set; }

        public override string ToString() =>
            $"UserRoleClient[Id:{Id}, UserId:{User}, Role:{Role}, Client:{Client}]";
    }
}
