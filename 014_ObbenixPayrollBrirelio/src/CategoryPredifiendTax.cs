/*
 * Lists predefined ownership categories, serialized by member name exactly as spelled here.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum CategoryPredifiendTax
    {
        stafShares, publiclyTradedOptions, otherOptions, deferredBenefitsStaffShares, fictitiousStaffShare
    }
}
