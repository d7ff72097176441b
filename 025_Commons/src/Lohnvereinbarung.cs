/*
 * Lists four pay-agreement kinds with explicit values 1 to 4, each with a display resource key. 0
 * is not a member, so default(Lohnvereinbarung) matches none of them.
 */
namespace Commons
{
    public enum Lohnvereinbarung
    {
        [LocalizedDescription("PayAgreementType_CLAAssociation", typeof(Properties.Resources))]
        CLAAssociation = 1,

        [LocalizedDescription("PayAgreementType_CLABusinessOrGovernment", typeof(Properties.Resources))]
        CLABusinessOrGovernment = 2,

        [LocalizedDescription("PayAgreementType_collectiveContractOutsideCLA", typeof(Properties.Resources))]
        collectiveContractOutsideCLA = 3,

        [LocalizedDescription("PayAgreementType_individualContract", typeof(Properties.Resources))]
        individualContract = 4,
    }
}
