/*
 * Defines three custody cases, 0 to 2, whose LocalizedDescription keys start with
 * KonkubinatCustody_ rather than the enum name. The aliases Custody, Both and Child carry no key.
 */
namespace Commons
{
    public enum ConcubinageCustody
    {
        [LocalizedDescription("KonkubinatCustody_SoleCustody", typeof(Commons.Properties.Resources))]
        SoleCustody = 0,
        [LocalizedDescription("KonkubinatCustody_ShareCustodyAndHigherIncome", typeof(Commons.Properties.Resources))]
        ShareCustodyAndHigherIncome = 1,
        [LocalizedDescription("KonkubinatCustody_AdultChildAndHigherIncome", typeof(Commons.Properties.Resources))]
        AdultChildAndHigherIncome = 2,

        // Other names callers use for the same values.
        Custody = SoleCustody, Both = ShareCustodyAndHigherIncome, Child = AdultChildAndHigherIncome
    }
}
