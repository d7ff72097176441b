/*
 * Lists predefined tax-at-source categories, each member name written verbatim as the XML value.
 */
namespace Obbenix.Payroll.Brirelio
{
    public enum CategoryPredefined
    {
        specialAgreement,
        honoraryBoardOfDirectorsResidingAbroad,
        monetaryValuesServicesResidingAbroad
    }
}
