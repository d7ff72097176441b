/*
 * Copies a UVGZLAACSalaryType's institution reference, accounting time, code, and base and
 * contributory salaries into a subtype. The subtype adds the employee's gender and personnel
 * number, both fixed at construction.
 */
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    class UVGZLAACSalaryExt : UVGZLAACSalaryType
    {
        internal UVGZLAACSalaryExt(UVGZLAACSalaryType source, SexType? mitarbeiterGender, string persNr)
        {
            institutionIDRef = source.institutionIDRef;
            AccountingTime = source.AccountingTime;
            UVGZLAACBaseSalary = source.UVGZLAACBaseSalary;
            UVGZLAACCode = source.UVGZLAACCode;
            UVGZLAACContributorySalary = source.UVGZLAACContributorySalary;
            MitarbeiterGender = mitarbeiterGender;
            PersNr = persNr;
        }

        public SexType? MitarbeiterGender { get; }
        public string PersNr { get; }
    }
}
