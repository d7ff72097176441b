/*
 * Supplies reusable parts for override processors: person predicates that compare the employee
 * number as a string, fixed date ranges, and matchers that find a salary entry by its exact
 * period. All members are readonly instance fields that hold values or delegates, so each helper
 * instance builds its own set when it is constructed.
 */
using Commons;
using Payroll.Brirelio.Model;
using System;

namespace Payroll.Brirelio.ModelBuilder.Overrider.Processors
{
    class ProcessorHelpers
    {
        /// <summary>
        /// The comparison is ordinal string equality on EmployeeNumber, so a value with leading
        /// zeros or spaces does not match.
        /// </summary>
        public readonly Func<PersonType, bool> OBERLI = (p) => p.Particulars.EmployeeNumber == "37";

        public readonly Func<PersonType, bool> JUNG = (p) => p.Particulars.EmployeeNumber == "38";

        public readonly Func<PersonType, bool> FORSTER = (p) => p.Particulars.EmployeeNumber == "29";
        public readonly Func<PersonType, bool> MOSER = (p) => p.Particulars.EmployeeNumber == "5";

        /// <summary>
        /// Each YEARLY range starts on the first day of its year and ends on the last day of the
        /// month in its name.
        /// </summary>
        public readonly Range<DateTime> YEARLY_12_2021 = new Range<DateTime>
        {
            Start = new DateTime(2021, 1, 1),
            End = new DateTime(2021, 12, 31)
        };

        public readonly Range<DateTime> YEARLY_12_2022 = new Range<DateTime>
        {
            Start = new DateTime(2022, 1, 1),
            End = new DateTime(2022, 12, 31)
        };

        public readonly Range<DateTime> YEARLY_11_2022 = new Range<DateTime>
        {
            Start = new DateTime(2022, 1, 1),
            End = new DateTime(2022, 11, 30)
        };

        public readonly Range<DateTime> YEARLY_10_2022 = new Range<DateTime>
        {
            Start = new DateTime(2022, 1, 1),
            End = new DateTime(2022, 10, 31)
        };

        public readonly Range<DateTime> YEARLY_02_2023 = new Range<DateTime>
        {
            Start = new DateTime(2023, 1, 1),
            End = new DateTime(2023, 2, 28)
        };

        /// <summary>
        /// Each MONTHLY range covers part of the month in its name, starting on the first day and
        /// ending before the month's last day.
        /// </summary>
        public readonly Range<DateTime> MONTHLY_12_2021 = new Range<DateTime>
        {
            Start = new DateTime(2021, 12, 1),
            End = new DateTime(2021, 12, 26)
        };

        public readonly Range<DateTime> MONTHLY_10_2022 = new Range<DateTime>
        {
            Start = new DateTime(2022, 10, 1),
            End = new DateTime(2022, 10, 26)
        };

        public readonly Range<DateTime> MONTHLY_02_2023 = new Range<DateTime>
        {
            Start = new DateTime(2023, 2, 1),
            End = new DateTime(2023, 2, 26)
        };

        /// <summary>
        /// Formats both DateTime bounds as yyyy.MM.dd and compares them to the given strings, so
        /// callers must pass a zero-padded month and day; a mismatch in either bound rejects the
        /// entry.
        /// </summary>
        public readonly Func<AHVAVSSalaryType, string, string, bool> AHVAccountingTimeMatcher = (salary, from, until) =>
            salary.AccountingTime.from.ToString("yyyy.MM.dd") == from &&
            salary.AccountingTime.until.ToString("yyyy.MM.dd") == until;

        /// <summary>
        /// Unlike the other matchers, this one reads FAKCAFPeriod instead of AccountingTime.
        /// </summary>
        public readonly Func<FAKCAFSalaryType, string, string, bool> FAKAccountingTimeMatcher = (salary, from, until) =>
            salary.FAKCAFPeriod.from.ToString("yyyy.MM.dd") == from &&
            salary.FAKCAFPeriod.until.ToString("yyyy.MM.dd") == until;

        public readonly Func<UVGLAASalaryType, string, string, bool> UVGAccountingTimeMatcher = (salary, from, until) =>
            salary.AccountingTime.from.ToString("yyyy.MM.dd") == from &&
            salary.AccountingTime.until.ToString("yyyy.MM.dd") == until;

        public readonly Func<UVGZLAACSalaryType, string, string, bool> UVGZAccountingTimeMatcher = (salary, from, until) =>
            salary.AccountingTime.from.ToString("yyyy.MM.dd") == from &&
            salary.AccountingTime.until.ToString("yyyy.MM.dd") == until;

        public readonly Func<KTGAMCSalaryType, string, string, bool> KTGZAccountingTimeMatcher = (salary, from, until) =>
            salary.AccountingTime.from.ToString("yyyy.MM.dd") == from &&
            salary.AccountingTime.until.ToString("yyyy.MM.dd") == until;
    }
}
