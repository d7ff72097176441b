/*
 * Models a permission row with a name, an FKAdmRole reference, an optional ParentId, four
 * descriptions suffixed DE, EN, FR and IT, and a nullable OldId that mirrors
 * PermissionDefinition.OldId. ToString prints Id, Name, OldId and ParentId.
 */
using System;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    public class Permission : IPermission
    {
        public string Name { get; set; }
        public int FKAdmRole { get; set; }
        public int? ParentId { get; set; }
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public string DescriptionDE { get; set; }
        public string DescriptionEN { get; set; }
        public string DescriptionFR { get; set; }
        public string DescriptionIT { get; set; }
        public int? OldId { get; set; }

        public override string ToString()
        {
            return $"Permission[Id:{Id}, Name:{Name}, OldId:{OldId}, ParentId:{ParentId}]";
        }
    }
}
