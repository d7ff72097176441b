/*
 * Supplies shared state and summing helpers for builders that produce a T from salary entries. The
 * constructor keeps the salary list as given and takes MeldeDatum from the input date range.
 * UseSalary must then set SalaryGroup, because IsNachzahlungNachAustritt and both period-filtered
 * sums read SalaryGroup.First and would throw a NullReferenceException if it were still null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model.API;
using Payroll.Model.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using AccountingPeriod=Payroll.Model.AccountingPeriod;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    public abstract class SalaryBuilderBase<T> : BrirelioBuilderBase<IBrirelioDataProvider, T>
    {
        #region Fields

        protected readonly IEnumerable<SalaryExtended> MitarbeiterSalaries;
        protected SalaryGroup<SalaryExtended> SalaryGroup;
        /// <summary>
        /// Set once in the constructor from DataProvider.InputParams.Date; later changes to the
        /// input parameters do not update it.
        /// </summary>
        protected IRange<DateTime> MeldeDatum;

        #endregion

        #region Constructors

        internal SalaryBuilderBase(IBrirelioDataProvider dataProvider, IEnumerable<SalaryExtended> mitarbeiterSalaries)
            : base(dataProvider)
        {
            MitarbeiterSalaries = mitarbeiterSalaries;

            MeldeDatum = DataProvider.InputParams.Date;
        }

        #endregion

        #region Public

        /// <summary>
        /// Returns this same instance so calls can be chained; a second call replaces the earlier
        /// group.
        /// </summary>
        public SalaryBuilderBase<T> UseSalary(SalaryGroup<SalaryExtended> salaryGroup)
        {
            SalaryGroup = salaryGroup;

            return this;
        }

        #endregion

        #region Protected

        /// <summary>
        /// True only when the group's first entry has a leave date and that date lies in the year
        /// range of InputParams.VorJahrDate; a missing leave date gives false.
        /// </summary>
        protected bool IsNachzahlungNachAustritt()
        {
            if (SalaryGroup.First.EmploymentLeaveDate != null)
            {
                if (DataProvider.InputParams.VorJahrDate.InYearRange(SalaryGroup.First.EmploymentLeaveDate.Value))
                    return true;
            }
            return false;
        }

        protected decimal GetValue(SalaryGroup<SalaryExtended> input, Func<SalaryExtended, bool> condition)
        {
            return GetValue(input.Salaries, condition);
        }

        /// <summary>
        /// Sums Amount over the entries that satisfy condition; an empty list or no match gives 0.
        /// </summary>
        protected decimal GetValue(List<SalaryExtended> input, Func<SalaryExtended, bool> condition)
        {
            return (decimal)input.Where(condition).Sum(x => x.Amount);
        }

        /// <summary>
        /// An entry counts only if its TypJahresAuswertung is set and listed, its accounting date
        /// lies in the year-month range from period.From to period.To, and its EmploymentId equals
        /// that of the group's first entry. The group supplies only that id, so input may span
        /// several employments.
        /// </summary>
        protected decimal GetExtValueByTypJahresAuswertung(SalaryGroup<SalaryExtended> salaryGroup,
            IEnumerable<SalaryExtended> input, List<TypJahresAuswertung> typJahresAuswertung, AccountingPeriod period)
        {
            return
                (decimal)
                    input.Where(
                        x =>
                            x.TypJahresAuswertung != null && typJahresAuswertung.Contains((TypJahresAuswertung)x.TypJahresAuswertung)
                            && x.SalaryCycle.AccountingDate.InYearMonthRange(period.From, period.To)
                            && x.EmploymentId == salaryGroup.First.EmploymentId).Sum(x => x.Amount);
        }

        /// <summary>
        /// Wraps the single type in a one-element list so both overloads share one filter.
        /// </summary>
        protected decimal GetExtValueByTypJahresAuswertung(SalaryGroup<SalaryExtended> salaryGroup,
            IEnumerable<SalaryExtended> input, TypJahresAuswertung typJahresAuswertung, AccountingPeriod period)
        {
            return GetExtValueByTypJahresAuswertung(salaryGroup, input,
                new List<TypJahresAuswertung> {typJahresAuswertung}, period);
        }

        /// <summary>
        /// Uses the same period and employment filter as GetExtValueByTypJahresAuswertung, but
        /// matches on KeyLohnart.
        /// </summary>
        protected decimal GetValueByLohnart(SalaryGroup<SalaryExtended> salaryGroup,
            IEnumerable<SalaryExtended> input, int lohnart, AccountingPeriod period)
        {
            return
                (decimal)
                    input.Where(
                        x =>
                            x.KeyLohnart == lohnart &&
                            x.SalaryCycle.AccountingDate.InYearMonthRange(period.From, period.To) &&
                            x.EmploymentId == salaryGroup.First.EmploymentId).Sum(x => x.Amount);
        }

        #endregion
    }
}
