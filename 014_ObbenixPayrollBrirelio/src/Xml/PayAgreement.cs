/*
 * Four fixed text values. Because they have no setters, XmlSerializer skips them, so an instance
 * serializes with no child elements.
 */
namespace Obbenix.Payroll.Brirelio.Xml
{
    public class PayAgreement
    {
        public string CLA_Association { get { return "CLA-Association"; } }
        public string CLA_BusinessOrGovernment { get { return "CLA-BusinessOrGovernment"; } }
        public string CollectiveContractOutside_CLA { get { return "collectiveContractOutside-CLA"; } }
        public string IndividualContract { get { return "individualContract"; } }
    }
}
