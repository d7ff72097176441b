/*
 * Splits the salary groups built by the base SalaryDataGroupingProcessor into smaller accounting
 * periods when an employee's status changes within the year. Process takes the base groups and
 * passes each one through Process4PensionStateChange. That method first checks
 * HasRenteStatusChanged and checks HasFreeAmountStatusChanged only if the first check is false. A
 * pension change splits the group by calendar month wherever the RentnerBezieher state flips. A
 * free-amount change splits it by the OASIFreeAmountRenounced value in the employment history that
 * DataProvider returns for the year of InputParams.Date.End. Groups with neither change pass
 * through unchanged, and the output keeps the order of the input groups.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder
{
    public class AHVDataGroupingProcessor : SalaryDataGroupingProcessor
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// True only when TypJahresAuswertung has a value equal to RentnerBezieher; a null value
        /// counts as false.
        /// </summary>
        private readonly Func<SalaryExtended, bool> _isAhvFreiType = x => x.TypJahresAuswertung.HasValue && x.TypJahresAuswertung.Value == TypJahresAuswertung.RentnerBezieher;

        public AHVDataGroupingProcessor(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
            
        }

        public override List<SalaryGroup<SalaryExtended>> Process()
        {
            var retVal = base.Process();
            // The base must return at least one group, because First throws on an empty list; the
            // employee key of that first group is then used for the free-amount history of every
            // group.
            var employeeId = retVal.First().MitarbeiterKey;
            return Process4PensionStateChange(retVal, employeeId);
        }

        private List<SalaryGroup<SalaryExtended>> Process4PensionStateChange(List<SalaryGroup<SalaryExtended>> items, int employeeId)
        {
            var result = new List<SalaryGroup<SalaryExtended>>();
            foreach (var group in items)
            {
                if (HasRenteStatusChanged(group.Salaries))
                {
                    
                    Logger.Debug("Pension status changed, add new accounting period");
                    // Buckets the group's salaries by the month of their salary cycle's
                    // AccountingDate and orders the buckets by month number, so the split walks
                    // the year from its earliest month onward.
                    var groupedByMonth = group.Salaries
                        .GroupBy(x => x.SalaryCycle.AccountingDate.Month)
                        .ToDictionary(g => g.Key, g => g.ToList())
                        .OrderBy(x=> x.Key)
                        .ToList();
                    SplitGroup4PensionStateChange(result, groupedByMonth);
                }
                else if (HasFreeAmountStatusChanged(group.Salaries))
                {
                    Logger.Debug("Free amount pension status changed, add new accounting period");
                    // Partitions the employee's history for the year into at most two lists keyed
                    // by OASIFreeAmountRenounced, with null treated as false; each list is sorted
                    // by accounting date.
                    var groupedByAHVFreiQualification = DataProvider.GetStelleHistory(employeeId, DataProvider.InputParams.Date.End.Year)
                                                                    .GroupBy(x => x.Employment.OASIFreeAmountRenounced.GetValueOrDefault())
                                                                    .ToDictionary(g => g.Key, g => g.ToList().OrderBy(x => x.SalaryCycle.AccountingDate).ToList()) 
                                                                    .ToList();
                    SplitGroup4FreeAmountStateChange(result, groupedByAHVFreiQualification, group.Salaries);
                }
                else
                {
                    Logger.Debug("No pension status changed, continue..");
                    result.Add(group);
                }
            }
            Logger.Debug("New accounting period for pension status change added");
            return result;
        }

        private void SplitGroup4FreeAmountStateChange(List<SalaryGroup<SalaryExtended>> retVal, List<KeyValuePair<bool, List<IEmploymentHistory>>> groupedByFreeAmount, List<SalaryExtended> salaries)
        {
            foreach (var g in groupedByFreeAmount)
            {
               
                // The period for one flag value runs from the first day of the month of its
                // earliest history entry to the last day of the month of its latest one; for
                // example, entries in March and June give 1 March to 30 June.
                var dateFrom = g.Value.Min(x=> x.SalaryCycle.AccountingDate).FirstDayOfMonth();
                var dateTo = g.Value.Max(x=> x.SalaryCycle.AccountingDate).LastDayOfMonth();
                // Salaries are picked from the original group by their own AccountingDate, so a
                // salary outside every history range ends up in no new group.
                var salaryGroup = salaries.Where(x => x.AccountingDate.InRange(dateFrom, dateTo)).ToList();
                
                var sGroup = new SalaryGroup<SalaryExtended>()
                {
                    Salaries = salaryGroup,
                    AccountingPeriod = new AccountingPeriod(dateFrom, dateTo)
                };
                retVal.Add(sGroup);
            }
        }

        /// <summary>
        /// Starts a new group each time a month's RentnerBezieher state differs from the previous
        /// month's and extends the current group otherwise. For example, no RentnerBezieher
        /// salaries from January to March and some from April on give one group from 1 January to
        /// 31 March and a second from 1 April to the last day of the last month.
        /// </summary>
        private void SplitGroup4PensionStateChange(List<SalaryGroup<SalaryExtended>> retVal, List<KeyValuePair<int, List<SalaryExtended>>> groupedByMonth)
        {
            bool state = false;
            var salaryGroup = new SalaryGroup<SalaryExtended>() { };
            retVal.Add(salaryGroup);
            var accountingDate = DateTime.MinValue;
            foreach (var month in groupedByMonth)
            {
                if (accountingDate == DateTime.MinValue)
                {
                    // Periods are dated in the year of InputParams.Date.End rather than the
                    // salary's own year; the first month fixes the start of the first group.
                    accountingDate = new DateTime(DataProvider.InputParams.Date.End.Year, month.Key, 1);
                }
                var dt = new DateTime(DataProvider.InputParams.Date.End.Year, month.Key, 1).LastDayOfMonth();
                // A month counts as RentnerBezieher if any one of its salaries has that type.
                var current = month.Value.Count(_isAhvFreiType) > 0;
                // Only the first bucket matches, so the starting state equals the first month's
                // and that month always joins the initial group.
                if (month.Key == groupedByMonth.First().Key)
                {
                    state = current;
                }
              
                if (state != current)
                {
                    state = current;
                   
                    accountingDate = dt.FirstDayOfMonth();
                  
                    salaryGroup = new SalaryGroup<SalaryExtended>() { Salaries = month.Value, AccountingPeriod = new AccountingPeriod(accountingDate, dt)};
                    retVal.Add(salaryGroup);
                }
                else
                {
                    salaryGroup.Salaries.AddRange(month.Value);
                    // The end date moves forward to this month while the start stays at the
                    // group's first month.
                    salaryGroup.AccountingPeriod = new AccountingPeriod(accountingDate, dt );
                }
            }
        }

        private bool HasFreeAmountStatusChanged(IReadOnlyCollection<SalaryExtended> salaries)
        {
            // The latest salary drives the leave-date check; with no salaries there is nothing to
            // split.
            var firstOrDefault = salaries.OrderByDescending(x => x.AccountingDate).FirstOrDefault();
            if (firstOrDefault == null)
            {
                return false;
            }
            if (firstOrDefault != null)
            {
                // An employee whose leave year is earlier than the latest salary's accounting year
                // is never split.
                if (firstOrDefault.EmploymentLeaveDate.HasValue)
                {
                    if (firstOrDefault.EmploymentLeaveDate.Value.Year < firstOrDefault.AccountingDate.Year)
                    {
                        return false;
                    }
                }
            }
            // More than one group means the year's history holds both a true value and a false or
            // null value of OASIFreeAmountRenounced.
            return DataProvider.GetStelleHistory(firstOrDefault.EmployeeId, DataProvider.InputParams.Date.End.Year)
                               .GroupBy(x=> x.Employment.OASIFreeAmountRenounced.GetValueOrDefault())
                               .Count() > 1;
        }
        private bool HasRenteStatusChanged(IReadOnlyCollection<SalaryExtended> salaries)
        {
            var firstOrDefault = salaries.OrderByDescending(x=> x.AccountingDate).FirstOrDefault();
            if (firstOrDefault != null)
            {
                // Same leave-date rule as the free-amount check.
                if (firstOrDefault.EmploymentLeaveDate.HasValue)
                {
                    if (firstOrDefault.EmploymentLeaveDate.Value.Year < firstOrDefault.AccountingDate.Year)
                    {
                        return false;
                    }
                }
            }
            
            // Reports a change when at least one salary is RentnerBezieher and that count differs
            // from the number of distinct salary cycles; for example, 12 cycles with 4 such
            // salaries give true, while 0 or 12 give false.
            var c = salaries.Select(x => x.SalaryCycle.Id).Distinct().Count();
            var freiAmountCount = salaries.Count(_isAhvFreiType);
            return freiAmountCount != 0 && c != freiAmountCount;
        }
        
    }
}
