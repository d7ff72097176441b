/*
 * Holds shared helpers for builders that total one employee's salary entries. The constructor
 * stores the full salary list and the reporting date range. UseSalary then selects the salary
 * group whose first entry identifies the employment and leave date. The protected methods filter
 * entries by a condition, an evaluation type or a wage type within an accounting period, and add
 * up their amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    public abstract class SalaryBuilderBase<T> : BrirelioBuilderBase<IBrirelioDataProvider, T>
    {
        /// <summary>
        /// All salary entries passed in at construction; subclasses filter these down to one
        /// employment with the methods below.
        /// </summary>
        protected readonly IEnumerable<SalaryExtended> MitarbeiterSalaries;
        protected SalaryGroup<SalaryExtended> SalaryGroup;

        protected IRange<DateTime> MeldeDatum;

        internal SalaryBuilderBase(IBrirelioDataProvider dataProvider, IEnumerable<SalaryExtended> mitarbeiterSalaries) : base(dataProvider)
        {
            MitarbeiterSalaries = mitarbeiterSalaries;
            MeldeDatum = DataProvider.InputParams.Date;
        }


        /// <summary>
        /// Returns the builder so calls can be chained. The leave-date checks read
        /// SalaryGroup.First without a null check, so this must be called before them.
        /// </summary>
        public SalaryBuilderBase<T> UseSalary(SalaryGroup<SalaryExtended> salaryGroup)
        {
            SalaryGroup = salaryGroup;
            return this;
        }

        /// <summary>
        /// True only when the group's first entry has a leave date inside the previous-year range
        /// of the input parameters. A group with no leave date always gives false.
        /// </summary>
        protected bool IsNachzahlungNachAustrittImVorJahr()
        {
            return SalaryGroup.First.EmploymentLeaveDate.HasValue &&
                   DataProvider.InputParams.VorJahrDate.InYearRange(SalaryGroup.First.EmploymentLeaveDate.Value);
        }

        /// <summary>
        /// Same test as above, but against the current reporting range instead of the previous
        /// year's.
        /// </summary>
        protected bool IsNachzahlungNachAustrittImJahr()
        {
            return SalaryGroup.First.EmploymentLeaveDate.HasValue &&
                   DataProvider.InputParams.Date.InYearRange(SalaryGroup.First.EmploymentLeaveDate.Value);
        }

        protected decimal GetValue(SalaryGroup<SalaryExtended> input, Func<SalaryExtended, bool> condition)
        {
            return GetValue(input.Salaries, condition);
        }

        /// <summary>
        /// Adds up Amount for every entry the condition accepts. When nothing matches, the sum is
        /// 0.
        /// </summary>
        protected decimal GetValue(List<SalaryExtended> input, Func<SalaryExtended, bool> condition)
        {
            return (decimal)(input.Where(condition).Sum(x => x.Amount));
        }

        /// <summary>
        /// Counts an entry only when it has an evaluation type in the list, its cycle's accounting
        /// date lies within the period's months, and it has the same employment as the group's
        /// first entry. Entries without a type are always skipped.
        /// </summary>
        protected decimal GetExtValueByTypJahresAuswertung(SalaryGroup<SalaryExtended> salaryGroup,
            IEnumerable<SalaryExtended> input, List<TypJahresAuswertung> typJahresAuswertung,
            AccountingPeriod period)
        {
            return (decimal)(input.Where(x =>
                    x.TypJahresAuswertung != null &&
                    typJahresAuswertung.Contains(x.TypJahresAuswertung.Value) &&
                    x.SalaryCycle.AccountingDate.InYearMonthRange(period.From, period.To) &&
                    x.EmploymentId == salaryGroup.First?.EmploymentId)
                .Sum(x => x.Amount));
        }

        /// <summary>
        /// Wraps the single type in a one-element list so both overloads share one filter.
        /// </summary>
        protected decimal GetExtValueByTypJahresAuswertung(SalaryGroup<SalaryExtended> salaryGroup,
            IEnumerable<SalaryExtended> input, TypJahresAuswertung typJahresAuswertung,
            AccountingPeriod period)
        {
            return GetExtValueByTypJahresAuswertung(salaryGroup, input, new List<TypJahresAuswertung> { typJahresAuswertung },
                period);
        }

        /// <summary>
        /// Uses the same period and employment filter as the evaluation-type sum, but matches on
        /// the wage type key instead.
        /// </summary>
        protected decimal GetValueByLohnart(SalaryGroup<SalaryExtended> salaryGroup, IEnumerable<SalaryExtended> input, int lohnart,
            AccountingPeriod period)
        {
            return (decimal)(input.Where(x =>
                x.KeyLohnart == lohnart && x.SalaryCycle.AccountingDate.InYearMonthRange(period.From, period.To) &&
                x.EmploymentId == salaryGroup.First?.EmploymentId).Sum(x => x.Amount));
        }
    }
}
