/*
 * The party that ICompany.CompanyDelegate refers to, with its own name, extra info, IAddress, UID
 * and TrustOrFilial text.
 */
namespace Payroll.Model.API
{
    public interface ICompanyDelegate
    {
        string Name { get; set; }

        string AdditionaInfo { get; set; }

        IAddress Address { get; set; }

        string UID { get; set; }

        string TrustOrFilial { get; set; }
    }
}
