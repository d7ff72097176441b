/*
 * Defines one override processor for a PersonType. Its Date is the helper's full-year range, its
 * Condition selects the employee whose number is "37", and its Processor rewrites that person's
 * data in place. The processor sets a fixed withdrawal date. Then, for each non-empty list among
 * the AHV, FAK, UVG, UVGZ and KTG salaries, it finds two entries by exact period and overwrites
 * their amounts with fixed values.
 */
using System.Linq;
using Commons;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    class OberliDez2021Yearly: ProcessorBase<PersonType>
    {
        internal OberliDez2021Yearly(ProcessorHelpers helper) : base("Employee37-Dez2021_Yearly")
        {
            Date = helper.YEARLY_12_2021;
            Condition = helper.OBERLI;
            Processor = (p) =>
            {
                // adjust WithdrawalDate => 10.12.
                p.Work.WithdrawalDate = new System.DateTime(2021, 12, 10);
                // The companion Specified flag is set together with the date so that the value
                // counts as present.
                p.Work.WithdrawalDateSpecified = true;

                // adjust AHV
                if (p.AHVAVSSalaries.IsNotNullOrEmpty())
                {
                    // First throws InvalidOperationException when a non-empty list has no entry
                    // with exactly this period, so the processor fails instead of skipping. The
                    // earlier period ends on the new withdrawal date, and the later one ends at
                    // year-end.
                    var ahvSalaryPre = p.AHVAVSSalaries.First(x => AHVAccountingTimeMatcher(x, "2021.11.16", "2021.12.10"));
                    ahvSalaryPre.AHVAVSIncome = 8000m.WithTwoDecimals();
                    ahvSalaryPre.ALVACIncome = 8000m.WithTwoDecimals();

                    // Only the first matching entry changes; any further entries with the same
                    // period keep their values.
                    var ahvSalary = p.AHVAVSSalaries.First(x => AHVAccountingTimeMatcher(x, "2021.12.21", "2021.12.31"));
                    ahvSalary.AHVAVSIncome = 3000m.WithTwoDecimals();
                    ahvSalary.ALVACIncome = 3000m.WithTwoDecimals();
                }

                // adjust FAK
                if (p.FAKCAFSalaries.IsNotNullOrEmpty())
                {
                    var fakSalaryPre = p.FAKCAFSalaries.First(x => FAKAccountingTimeMatcher(x, "2021.11.16", "2021.12.10"));
                    fakSalaryPre.FAKCAFContributorySalary = 8000m.WithTwoDecimals();
                    // The family income supplement is replaced with a new object rather than
                    // edited, and the later period gets an explicit zero instead of being left
                    // unset.
                    fakSalaryPre.FAKCAFFamilyIncomeSupplement = new FAKCAFFamilyIncomeSupplementType { Item = 460m.WithTwoDecimals() };

                    var fakSalary = p.FAKCAFSalaries.First(x => FAKAccountingTimeMatcher(x, "2021.12.21", "2021.12.31"));
                    fakSalary.FAKCAFContributorySalary = 3000m.WithTwoDecimals();
                    fakSalary.FAKCAFFamilyIncomeSupplement = new FAKCAFFamilyIncomeSupplementType { Item = 0m.WithTwoDecimals() };
                }

                // adjust UVG
                if (p.UVGLAASalaries.IsNotNullOrEmpty())
                {
                    // Period strings must be in yyyy.MM.dd form with zero-padded month and day,
                    // because the matcher compares formatted text, not DateTime values.
                    var uvgSalaryPre = p.UVGLAASalaries.First(x => UVGAccountingTimeMatcher(x, "2021.11.16", "2021.12.10"));
                    uvgSalaryPre.UVGLAABaseSalary = 8000m.WithTwoDecimals();
                    uvgSalaryPre.UVGLAAContributorySalary = 8000m.WithTwoDecimals();
                    // Gross salary is set apart from base and contributory salary, and in both
                    // periods it differs from them.
                    uvgSalaryPre.UVGLAAGrossSalary = 8345m.WithTwoDecimals();

                    var uvgSalary = p.UVGLAASalaries.First(x => UVGAccountingTimeMatcher(x, "2021.12.21", "2021.12.31"));
                    uvgSalary.UVGLAABaseSalary = 3000m.WithTwoDecimals();
                    uvgSalary.UVGLAAContributorySalary = 3000m.WithTwoDecimals();
                    uvgSalary.UVGLAAGrossSalary = 3115m.WithTwoDecimals();
                }

                // adjust UVGZ
                if (p.UVGZLAACSalaries.IsNotNullOrEmpty())
                {
                    // UVGZ gets only base and contributory salary; no gross field is set here.
                    var uvgzSalaryPre = p.UVGZLAACSalaries.First(x => UVGZAccountingTimeMatcher(x, "2021.11.16", "2021.12.10"));
                    uvgzSalaryPre.UVGZLAACBaseSalary = 8000m.WithTwoDecimals();
                    uvgzSalaryPre.UVGZLAACContributorySalary = 8000m.WithTwoDecimals();

                    var uvgzSalary = p.UVGZLAACSalaries.First(x => UVGZAccountingTimeMatcher(x, "2021.12.21", "2021.12.31"));
                    uvgzSalary.UVGZLAACBaseSalary = 3000m.WithTwoDecimals();
                    uvgzSalary.UVGZLAACContributorySalary = 3000m.WithTwoDecimals();
                }

                // adjust KTG
                if (p.KTGAMCSalaries.IsNotNullOrEmpty())
                {
                    // ReferenceAHVAVSSalary gets the same amount as the AHV income set above for
                    // each period.
                    var ktgSalaryPre = p.KTGAMCSalaries.First(x => KTGZAccountingTimeMatcher(x, "2021.11.16", "2021.12.10"));
                    ktgSalaryPre.KTGAMCContributorySalary = 8000m.WithTwoDecimals();
                    ktgSalaryPre.ReferenceAHVAVSSalary = 8000m.WithTwoDecimals();

                    var ktgSalary = p.KTGAMCSalaries.First(x => KTGZAccountingTimeMatcher(x, "2021.12.21", "2021.12.31"));
                    ktgSalary.KTGAMCContributorySalary = 3000m.WithTwoDecimals();
                    ktgSalary.ReferenceAHVAVSSalary = 3000m.WithTwoDecimals();
                }
            };
        }
    }
}
