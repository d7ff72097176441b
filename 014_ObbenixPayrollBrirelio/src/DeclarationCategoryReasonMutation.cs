/*
 * Lists reasons for a mutation declaration, serialized as the member names.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum DeclarationCategoryReasonMutation
    {
        civilstate, partnerWork, sideline, partnerWorkIT, residence, childrenDeduction, churchTax, activityRate, others
    }
}
