/*
 * Keyed cantonal numbers with a required, non-nullable Canton; those three members are read-only,
 * while the audit stamps keep their setters.
 */
using System;
using Commons;

namespace Payroll.Model.API
{
    public interface IFamilyAllowanceAssociationDetails : IModel<int>
    {
        string CantonalNr { get; }

        string CantonalSubNr { get; }

        Canton Canton { get; }

        DateTime CreatedOn { get; set; }
        DateTime? UpdatedOn { get; set; }
        int? CreatedBy { get; set; }
        int? UpdatedBy { get; set; }
    }
}
