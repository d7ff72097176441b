/*
 * Plain holder meeting ICompanyDelegate: a name, extra info, a UID, a TrustOrFilial text and an
 * IAddress reference.
 */
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    public class CompanyDelegate : ICompanyDelegate
    {
        public string Name { get; set; }
        public string AdditionaInfo { get; set; }
        public IAddress Address { get; set; }
        public string UID { get; set; }
        public string TrustOrFilial { get; set; }
    }
}
