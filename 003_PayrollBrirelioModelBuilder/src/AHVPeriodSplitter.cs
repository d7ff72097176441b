/*
 * Takes one employee's salary groups, each formed per employment, and splits any group whose
 * pension-relevant status changes inside its accounting period. Process walks the groups in order
 * and passes back-payments after leave through unchanged. It then tests for a major-age date, then
 * a pension-age date, then a change in the renounced free amount, and applies only the first
 * match. Date changes are cut by SplitByDate into a before part and an after part. A free-amount
 * change is cut by SplitGroup4FreeAmountStateChange along the employment history.
 */
using NLog;
using Commons;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder
{
    internal class AHVPeriodSplitter
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Input groups, held by reference and only read here.
        /// </summary>
        private readonly List<SalaryGroup<SalaryExtended>> _salaryByEmploymentPeriods;
        private readonly IBrirelioDataProvider _dataProvider;

        public AHVPeriodSplitter(IBrirelioDataProvider dataProvider, List<SalaryGroup<SalaryExtended>> salaryByEmploymentPeriods)
        {
            _dataProvider = dataProvider;
            _salaryByEmploymentPeriods = salaryByEmploymentPeriods;
        }

        public List<SalaryGroup<SalaryExtended>> Process()
        {
            Logger.Debug("Start splitting AHV Periods");

            if (_salaryByEmploymentPeriods.IsNullOrEmpty())
            {
                return new List<SalaryGroup<SalaryExtended>>();
            }

            var result = new List<SalaryGroup<SalaryExtended>>();
            // Loaded once from the first group and reused for every group, so the list is expected
            // to hold one employee's groups only.
            var employee = _dataProvider.GetMitarbeiter(_salaryByEmploymentPeriods.First().MitarbeiterKey);

            foreach (var salariesByEmployment in _salaryByEmploymentPeriods)
            {
                Logger.Debug($"Start splitting AHV Periods for period {salariesByEmployment.AccountingPeriod.From:dd.MM.yyyy}-{salariesByEmployment.AccountingPeriod.To:dd.MM.yyyy}");
                Logger.Debug($"->Employee: {salariesByEmployment.MitarbeiterKey}, Employment: {salariesByEmployment.StelleKey} ({salariesByEmployment.StellenEintritt:dd.MM.yyyy}-{salariesByEmployment.StellenAustritt:dd.MM.yyyy})");

                if (IsBackPaymentAfterLeave(salariesByEmployment))
                {
                    Logger.Debug("Backpayment after leave, nothing to check");
                    result.Add(salariesByEmployment);
                    continue;
                }

                Logger.Debug("Checking for AHV state change");

                var pensionDate = _dataProvider.GetPensionAgeDate(employee);
                var majorAgeDate = _dataProvider.GetMajorAgeDate(employee);
                // The checks exclude each other: a period that holds both dates is split only at
                // the major-age date, and the free-amount test runs only when neither date
                // matches.
                if (majorAgeDate.InYearMonthRange(salariesByEmployment.AccountingPeriod.From, salariesByEmployment.AccountingPeriod.To))
                {
                    Logger.Debug($"Major age state change in period at {majorAgeDate: dd.MM.yyyy}");
                    result.AddRange(SplitByDate(majorAgeDate, salariesByEmployment));
                }
                else if (pensionDate.InYearMonthRange(salariesByEmployment.AccountingPeriod.From, salariesByEmployment.AccountingPeriod.To))
                {
                    Logger.Debug($"Pension state change in period at {pensionDate: dd.MM.yyyy}");
                    result.AddRange(SplitByDate(pensionDate, salariesByEmployment));
                }
                else if (HasFreeAmountStatusChanged(employee, pensionDate, salariesByEmployment.Salaries))
                {
                    Logger.Debug($"Free amount state change in period at {pensionDate: dd.MM.yyyy}");

                    var employments = salariesByEmployment.Salaries.Select(x => x.EmploymentId).Distinct().ToList();

                    // Repeats the history query of HasFreeAmountStatusChanged and groups it by the
                    // renounced flag, with null counting as false. Each group is sorted by
                    // accounting date.
                    var groupedByFreeAmount =
                        _dataProvider.GetStelleHistory(employee.Id, employments, _dataProvider.InputParams.Date.End.Year).GroupBy(x => x.Employment.OASIFreeAmountRenounced.GetValueOrDefault())
                                     .ToDictionary(g => g.Key, g => g.OrderBy(x => x.SalaryCycle.AccountingDate).ToList()).ToList();

                    result.AddRange(SplitGroup4FreeAmountStateChange(groupedByFreeAmount, salariesByEmployment.Salaries));
                }
                else
                {
                    Logger.Debug("No pension state changed, continue..");
                    result.Add(salariesByEmployment);
                }
            }

            return result;
        }

        /// <summary>
        /// Builds one group per flag value, spanning whole months from the earliest to the latest
        /// history entry with that value, and fills it with the salaries accounted in that span.
        /// For example, entries without renouncing in January to March and with it in April to
        /// December give the periods first of January to end of March and first of April to end of
        /// December. Only Salaries and AccountingPeriod are set on the new groups.
        /// </summary>
        private List<SalaryGroup<SalaryExtended>> SplitGroup4FreeAmountStateChange(List<KeyValuePair<bool, List<IEmploymentHistory>>> groupedByFreeAmount,
                                                                                  List<SalaryExtended> salaries)
        {
            var groups = new List<SalaryGroup<SalaryExtended>>();

            foreach (var pair in groupedByFreeAmount)
            {
                var dateFrom = pair.Value.Min(x => x.SalaryCycle.AccountingDate).FirstDayOfMonth();
                var dateTo = pair.Value.Max(x => x.SalaryCycle.AccountingDate).LastDayOfMonth();

                var sals = salaries.Where(x => x.AccountingDate.InRange(dateFrom, dateTo)).ToList();
                var group = new SalaryGroup<SalaryExtended>
                    {
                        Salaries = sals,
                        AccountingPeriod = new AccountingPeriod(dateFrom, dateTo)
                    };

                groups.Add(group);
            }

            return groups;
        }


        /// <summary>
        /// The first part ends the day before the date and takes salaries accounted strictly
        /// earlier; the second starts on the date and takes the rest, so each salary lands in
        /// exactly one part. A change on day 15 ends part one on day 14. Both parts are returned
        /// even when one is empty.
        /// </summary>
        private IEnumerable<SalaryGroup<SalaryExtended>> SplitByDate(DateTime date, SalaryGroup<SalaryExtended> group)
        {
            Logger.Debug($"AHV state change in period at {date: dd.MM.yyyy}");
            var result = new List<SalaryGroup<SalaryExtended>>();

            // Split AHVLohns
            var part1 = new SalaryGroup<SalaryExtended>
                {
                    AccountingPeriod = new AccountingPeriod(group.AccountingPeriod.From, date.AddDays(-1)),
                    Salaries = group.Salaries.Where(s => s.AccountingDate < date).ToList()
                };
            var part2 = new SalaryGroup<SalaryExtended>
                {
                    AccountingPeriod = new AccountingPeriod(date, group.AccountingPeriod.To),
                    Salaries = group.Salaries.Where(s => s.AccountingDate >= date).ToList()
                };

            Logger.Debug($"Adding period {part1.AccountingPeriod.From: dd.MM.yyyy}-{part1.AccountingPeriod.To: dd.MM.yyyy}");
            result.Add(part1);
            Logger.Debug($"Adding period {part2.AccountingPeriod.From: dd.MM.yyyy}-{part2.AccountingPeriod.To: dd.MM.yyyy}");
            result.Add(part2);

            return result;
        }

        /// <summary>
        /// True only when the latest salary has a leave date in an earlier year than its own
        /// accounting year. A leave in the same year, no leave date, or an empty group gives false.
        /// </summary>
        private bool IsBackPaymentAfterLeave(SalaryGroup<SalaryExtended> salariesByEmployment)
        {
            var orderedSalaries = salariesByEmployment.Salaries.OrderByDescending(x => x.AccountingDate);
            // Assume the latest changes are done on the last salary
            // (sometimes more that one employee is part of the AHVLohn, so 'skip' the rest)
            var salary = orderedSalaries.FirstOrDefault();

            // Check if last salary is the backpayment
            if (salary?.EmploymentLeaveDate == null || salary.EmploymentLeaveDate.Value.Year >= salary.AccountingDate.Year)
                return false;

            Logger.Debug("Backpayment after leave, no split needed");

            return true;
        }

        /// <summary>
        /// Returns false while the pension date lies after the input end. Otherwise it groups the
        /// employments' history for the end year by the renounced flag, with null read as false;
        /// two groups mean both values occur.
        /// </summary>
        private bool HasFreeAmountStatusChanged(IEmployee employee,
                                               DateTime pensionDate,
                                               IReadOnlyCollection<SalaryExtended> salaries)
        {
            Logger.Debug("Checking free amount state change");

            if (pensionDate > _dataProvider.InputParams.Date.End)
            {
                Logger.Debug($"Employee {employee} not yet retired:{pensionDate:dd.MM.yyy}, skipping");
                return false;
            }

            var employments = salaries.Select(x => x.EmploymentId).Distinct().ToList();

            // If both are not null something has definetly changed
            var employmentsSortedByFreeAmount = 
                _dataProvider.GetStelleHistory(employee.Id, employments, _dataProvider.InputParams.Date.End.Year).GroupBy(x => x.Employment.OASIFreeAmountRenounced.GetValueOrDefault()).ToList();

            return employmentsSortedByFreeAmount.Count > 1;
        }
    }
}
