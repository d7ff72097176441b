/*
 * Identifies an addressee by reference type and IDs. The data provider's GetInstitutionIDRef
 * resolves it, and its settable members hold the resolved reference, addressee object, branch and
 * canton.
 */
using Commons;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace Payroll.Brirelio.ModelBuilder.API;

public interface IAdresseeReference
{
    InstitutionIDProvider.IdRefType Type { get; }
    string InstitutionIdRef { get; set; }
    int? BranchId { get; }
    int AdresseeId { get; }
    object Adressee { get; set; }
    ITaxAtSourceBranch TaxAtSourceBranch { get; set; }
    Canton? Canton { get; set; }
}
