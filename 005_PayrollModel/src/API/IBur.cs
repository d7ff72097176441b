/*
 * Describes a Bur entry by number, name, street and ILocality, with Hours and Lessons values. It
 * also holds the name, phone, email and salutation key of the person responsible for salary.
 */
namespace Payroll.Model.API
{
    public interface IBur
    {
        int Id { get; set; }

        string Nr { get; set; }

        string Name { get; set; }

        string Street { get; set; }

        double Hours { get; set; }

        double Lessons { get; set; }

        string SalaryResponsibleLastName { get; set; }

        string SalaryResponsibleFirstName { get; set; }

        string SalaryResponsiblePhoneNumber { get; set; }

        int? FK_SalaryResponsibleSalutation { get; set; }

        string SalaryResponsibleEmail { get; set; }

        ILocality Locality { get; set; }
    }
}
