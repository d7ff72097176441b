/*
 * Holds one permission record: its Name, the int FKAdmRole, optional ParentId and OldId values,
 * audit fields, and one description per language code DE, EN, FR and IT. ToString lists the
 * identifying numbers for log output.
 */
using System;
using Commons.API.Model;
using NLog;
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

        public override string ToString() => 
            $"Permission[Id:{Id}, Name:{Name}, OldId:{OldId}, ParentId:{ParentId}]";
    }
}
