/*
 * Links a role to a permission through their integer ids, alongside audit fields; ToString prints
 * Id, Role and Permission.
 */
using System;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class RolePermission : IRolePermission
    {
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public int Role { get; set; }
        public int Permission { get; set; }

        public override string ToString()
        {
            return $"Client[Id:{Id}, Role:{Role}, Permission:{Permission}]";
        }
    }
}
