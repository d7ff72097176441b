/*
 * Copies the base fields of a UVGLAASalaryType into a subtype that also carries the employee's
 * gender and personnel number. Both extra values are read-only after construction.
 */
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    class UVGLAASalaryExt : UVGLAASalaryType
    {
        internal UVGLAASalaryExt(UVGLAASalaryType source, SexType? mitarbeiterGender, string persNr)
        {
            institutionIDRef = source.institutionIDRef;
            AccountingTime = source.AccountingTime;
            UVGLAABaseSalary = source.UVGLAABaseSalary;
            UVGLAACode = source.UVGLAACode;
            UVGLAAContributorySalary = source.UVGLAAContributorySalary;
            UVGLAAGrossSalary = source.UVGLAAGrossSalary;
            MitarbeiterGender = mitarbeiterGender;
            PersNr = persNr;
        }

        public SexType? MitarbeiterGender { get; }
        public string PersNr { get; }

        /// <summary>
        /// The text shows the institution reference, personnel number, gender and code, leaving out
        /// the accounting time and salary amounts.
        /// </summary>
        public override string ToString()
        {
            return $"{nameof(UVGLAASalaryExt)}[{nameof(institutionIDRef)}:{institutionIDRef},{nameof(PersNr)}:{PersNr},Gender:{MitarbeiterGender}, {nameof(UVGLAACode)}:{UVGLAACode}]";
        }
    }
}
