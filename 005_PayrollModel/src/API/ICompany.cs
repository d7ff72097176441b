/*
 * Describes the employer: identifiers, an IAddress, the salary contact person, an email, two phone
 * numbers and an ICompanyDelegate. It also holds an optional pay agreement of the same
 * Lohnvereinbarung type that IEmployeeStatistic uses.
 */
using Commons;

namespace Payroll.Model.API
{
    public interface ICompany
    {
        // L_Company
        string UID { get; set; }

        // L_CompanyNr
        string Name { get; set; }

        IAddress Address { get; set; }

        string SalaryResponsibleLastName { get; set; }

        string SalaryResponsibleFirstName { get; set; }

        string Email { get; set; }

        // L_PhoneNumber1
        string Phone1 { get; set; }

        // L_PhoneNumber2
        string Phone2 { get; set; }

        ICompanyDelegate CompanyDelegate { get; set; }

        Lohnvereinbarung? PayAgreementType { get; set; }
    }
}
