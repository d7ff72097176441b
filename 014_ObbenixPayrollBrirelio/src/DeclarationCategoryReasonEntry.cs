/*
 * Lists reasons for an entry declaration, serialized under their member names.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum DeclarationCategoryReasonEntry
    {
        entryCompany, cantonChange, others
    }
}
