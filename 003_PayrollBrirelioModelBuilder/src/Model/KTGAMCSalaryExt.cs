/*
 * Extends a KTGAMCSalaryType with the employee's gender and PersNr, built from an existing
 * instance.
 */
using Commons;
using Payroll.Brirelio.Model;
using System;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    class KTGAMCSalaryExt: KTGAMCSalaryType
    {
        /// <summary>
        /// Copies the five listed members by assignment; base members not assigned here are not
        /// taken from source and keep their initial values.
        /// </summary>
        internal KTGAMCSalaryExt(KTGAMCSalaryType source, SexType? mitarbeiterGender, string persNr)
        {
            this.institutionIDRef = source.institutionIDRef;
            this.AccountingTime = source.AccountingTime;
            this.KTGAMCCode = source.KTGAMCCode;
            this.KTGAMCContributorySalary = source.KTGAMCContributorySalary;
            this.ReferenceAHVAVSSalary = source.ReferenceAHVAVSSalary;
            this.MitarbeiterGender = mitarbeiterGender;
            this.PersNr = persNr;
        }

        public SexType? MitarbeiterGender { get; }

        public String PersNr { get; }
    }
}
