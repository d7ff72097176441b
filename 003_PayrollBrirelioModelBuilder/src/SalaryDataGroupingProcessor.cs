/*
 * Builds accounting groups from salary rows. The rows are first split by EmploymentId and put in
 * order of employment entry date. Each employment's rows are then grouped by insurance key and
 * period, and also by Lohncode unless IgnoreCode(true) was set. Each group gets an
 * AccountingPeriod cut down to the input period and the employment dates. Finally, the groups of
 * all employments are merged where one group's first row ends the day before the next group's
 * first row starts and the codes match. Callers set Input, and optionally IgnoreCode, before
 * calling Process, because Process reads _input without a null check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder
{
    /// <summary>
    /// Groups the salary data by employment, insurance, period and code and assigns an accounting period to the resulting groups.
    /// The accounting period of a group is the overlap of the input period, the salary period, the accounting dates and the employment.
    /// If there is no overlap, the accounting period is taken from the accounting dates of the group.
    /// Contiguous groups with the same code are combined afterwards.
    /// </summary>
    public class SalaryDataGroupingProcessor
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private List<SalaryExtended> _input;
        /// <summary>
        /// Defaults to false, so Process keeps rows with different Lohncodes in separate groups
        /// unless the caller sets it.
        /// </summary>
        private bool _ignoreCode = false;

        /// <summary>
        /// Supplies InputParams.Date, whose Start and End bound every accounting period and stand
        /// in for missing From, To, entry and leave dates.
        /// </summary>
        protected IBrirelioDataProvider DataProvider;

        /// <summary>
        /// Runs last, over the groups of all employments together. Its predicate compares only the
        /// First row of neighbouring groups and never the EmploymentId, so contiguous groups from
        /// different employments with the same code can also be merged.
        /// </summary>
        readonly Func<List<SalaryGroup<SalaryExtended>>, List<SalaryGroup<SalaryExtended>>> _groupByContiguousPeriods = input =>
        {
            Logger.Debug($"Start grouping contiguous salaries");
            if (input.IsNullOrEmpty())
            {
                Logger.Debug("No input, exiting");
                return input;
            }

            // Sorting by the First row's From lets the predicate compare each group only with the
            // one that follows it.
            var orderedGroups = input.Where(x => x != null).OrderBy(x => x.First.From);
            if (input.Count <= 1)
            {
                Logger.Debug("only 1 group, exiting");
                return input;
            }

            //Contiguous groups with the same lohncode are combined
            var finalGroups = orderedGroups
                .GroupWhile((previous, next) => previous.First.To != null && previous.First.To.Value.AddDays(1) == next.First.From && previous.First.Lohncode == next.First.Lohncode)
                .Select(g =>
                {
                    // A run of one is returned as it is, keeping the AccountingPeriod set by the
                    // earlier grouping step.
                    if (g.Count() == 1)
                        return g.First();

                    // A merged group's period is rebuilt from the rows' own From and To values,
                    // not from the previous AccountingPeriods. A bound is left null when no row
                    // has that date.
                    var rows = g.SelectMany(x => x.Salaries).ToList();
                    var periodFrom = rows.Where(x => x.From != null).IsNullOrEmpty() ? (DateTime?)null : rows.Where(x => x.From != null).Min(x => x.From.Value);
                    var periodTo = rows.Where(x => x.To != null).IsNullOrEmpty() ? (DateTime?)null : rows.Where(x => x.To != null).Max(x => x.To.Value);
                    return new SalaryGroup<SalaryExtended> { AccountingPeriod = new AccountingPeriod(periodFrom, periodTo), Salaries = rows.ToList() };
                })
                .ToList();

            Logger.Debug($"Contiguous groups: {finalGroups.Count()}");
            return finalGroups;
        };

        /// <summary>
        /// Chains rows while a row's leave date plus one day equals the next row's entry date.
        /// ItemsByStelle keeps only the flattened Salaries, so the periods built here are
        /// discarded; what carries forward is the rows sorted by entry date.
        /// </summary>
        readonly Func<List<SalaryExtended>, List<SalaryGroup<SalaryExtended>>> _groupByContiguousStellePeriods = input =>
        {
            Logger.Debug($"Start grouping contiguous salaries");
            var finalGroups = input.OrderBy(d => d.EmploymentEntryDate).GroupWhile((previous, next) => previous.EmploymentLeaveDate != null && previous.EmploymentLeaveDate.Value.AddDays(1) == next.EmploymentEntryDate)
                                               .Select(group =>
                                               {
                                                   var period = new AccountingPeriod(group.First().EmploymentEntryDate, group.Last().EmploymentLeaveDate);
                                                   return new SalaryGroup<SalaryExtended> { AccountingPeriod = period, Salaries = group.ToList() };
                                               })
                                               .ToList();

            Logger.Debug($"Contiguous groups: {finalGroups.Count()}");

            return finalGroups;
        };

        readonly Func<IBrirelioDataProvider, List<SalaryExtended>, Func<DateTime, DateTime, DateTime, DateTime, IRange<DateTime>>, List<SalaryGroup<SalaryExtended>>> _groupByPeriodsVersAndCode = (dataprovider, input, intersect) =>
        {
            Logger.Debug($"Start grouping same period vers/lohncode groups");


            // When the rows of one employment use at least two distinct Lohncodes, the full key is
            // used and the period comes from a four-way intersection. Otherwise the key is
            // insurance key, clipped employment period and code.
            var finalGroups = LohncodeHasChanged(input)
                                ? input.OrderBy(d => d.AccountingDate)
                                                   .GroupBy(x => new
                                                   {
                                                       x.VersicherungKey,
                                                       x.From,
                                                       x.To,
                                                       x.Lohncode,
                                                       x.EmploymentEntryDate,
                                                       x.EmploymentLeaveDate
                                                   })
                                                   .Select(group =>
                                                   {
                                                       if (group == null)
                                                           return null;
                                                       var k = group.Key;
                                                       Logger.Debug($"VersicherungKey:{k.VersicherungKey},From:{k.From:dd.MM.yyyy},To:{k.To:dd.MM.yyyy}, Lohncode:{k.Lohncode},entry:{k.EmploymentEntryDate:dd.MM.yyyy},Leave:{k.EmploymentLeaveDate:dd.MM.yyyy}");

                                                       // The four ranges are the input period, the salary
                                                       // From and To, the whole months spanned by the
                                                       // group's accounting dates, and the employment.
                                                       // Missing bounds are filled from the input period.
                                                       var periodRanges = new List<IRange<DateTime>> { new Range<DateTime>(dataprovider.InputParams.Date.Start, dataprovider.InputParams.Date.End) };

                                                       periodRanges.Add(new Range<DateTime>(group.Key.From ?? dataprovider.InputParams.Date.Start, group.Key.To ?? dataprovider.InputParams.Date.End));
                                                       periodRanges.Add(new Range<DateTime>(@group.ToList().Min(x => x.AccountingDate).FirstDayOfMonth(), @group.ToList().Max(x => x.AccountingDate).LastDayOfMonth()));
                                                       periodRanges.Add(new Range<DateTime>(group.Key.EmploymentEntryDate ?? dataprovider.InputParams.Date.Start, group.Key.EmploymentLeaveDate ?? dataprovider.InputParams.Date.End));

                                                       // Example: the input covers a full year, the
                                                       // accounting dates fall in months 3 and 4, and entry
                                                       // is on day 10 of month 3 with no leave date. The
                                                       // intersection then runs from day 10 of month 3 to
                                                       // the last day of month 4.
                                                       var accountingRange = Commons.Utils.Intersect(periodRanges);

                                                       // A null intersection means the ranges share no day.
                                                       // The group then falls back to the months of its
                                                       // accounting dates alone.
                                                       if (accountingRange == null)
                                                       {
                                                           // True when the employment ended before the input
                                                           // period began. It is only logged and does not
                                                           // change the period.
                                                           var leavedAfter = group.Key.EmploymentLeaveDate != null && group.Key.EmploymentLeaveDate.Value < dataprovider.InputParams.Date.Start;
                                                           Logger.Info($"Keine übereinstimmende Periode zwischen Berechnungen und Lohncodes für Mitarbeiter {input.First().EmployeeId} und Versicherung {k.VersicherungKey} ");
                                                           Logger.Info($"Nachzahlung nach Austritt:{leavedAfter} ");
                                                           accountingRange = Commons.Utils.Intersect(new List<IRange<DateTime>> { new Range<DateTime>(@group.ToList().Min(x => x.AccountingDate).FirstDayOfMonth(), @group.ToList().Max(x => x.AccountingDate).LastDayOfMonth()) });

                                                       }

                                                       // The fallback range is never null, so
                                                       // accountingRange can be dereferenced here.
                                                       AccountingPeriod period = new AccountingPeriod(accountingRange.Start, accountingRange.End);
                                                       //If the entry is in the month before the first accounting date, start with entry day
                                                       if (group.Key.EmploymentEntryDate != null && group.Key.EmploymentEntryDate.Value.SameMonthAndYear(@group.ToList().Min(x => x.AccountingDate).FirstDayOfPrevMonth()))
                                                           period = new AccountingPeriod(group.Key.EmploymentEntryDate.Value, accountingRange.End);

                                                       return new SalaryGroup<SalaryExtended> { AccountingPeriod = period, Salaries = group.ToList() };
                                                   })
                                                   .ToList()
                                : input.OrderBy(d => d.AccountingDate)
                                   .GroupBy(x => new
                                   {
                                       x.VersicherungKey,
                                       From = intersect(dataprovider.InputParams.Date.Start, dataprovider.InputParams.Date.End, x.EmploymentEntryDate ?? dataprovider.InputParams.Date.Start, x.EmploymentLeaveDate ?? dataprovider.InputParams.Date.End).Start,
                                       To = intersect(dataprovider.InputParams.Date.Start, dataprovider.InputParams.Date.End, x.EmploymentEntryDate ?? dataprovider.InputParams.Date.Start, x.EmploymentLeaveDate ?? dataprovider.InputParams.Date.End).End,
                                       x.Lohncode
                                   })
                                   .Select(group =>
                                   {
                                       // From and To come from the group key, which is the input
                                       // period clipped to the employment. Rows differing only in
                                       // salary From and To or in accounting dates share a group.
                                       AccountingPeriod period = new AccountingPeriod(group.Key.From, group.Key.To);
                                       return new SalaryGroup<SalaryExtended> { AccountingPeriod = period, Salaries = group.ToList() };
                                   })
                                   .ToList();

            Logger.Debug($"Same  period/vers/lohncode groups: {finalGroups.Count()}");

            return finalGroups;
        };

        /// <summary>
        /// Used when codes are ignored. It has the same key as the single-code branch above minus
        /// Lohncode, so rows with different codes but equal insurance key and clipped employment
        /// period end up together.
        /// </summary>
        readonly Func<IBrirelioDataProvider, List<SalaryExtended>, Func<DateTime, DateTime, DateTime, DateTime, IRange<DateTime>>, List<SalaryGroup<SalaryExtended>>> _groupByPeriodsVers = (dataprovider, input, intersect) =>
        {
            Logger.Debug($"Start grouping same period/vers groups");

            var finalGroups = input.OrderBy(d => d.AccountingDate)
                                               .GroupBy(x => new
                                               {
                                                   x.VersicherungKey,
                                                   From = intersect(dataprovider.InputParams.Date.Start, dataprovider.InputParams.Date.End, x.EmploymentEntryDate ?? dataprovider.InputParams.Date.Start, x.EmploymentLeaveDate ?? dataprovider.InputParams.Date.End).Start,
                                                   To = intersect(dataprovider.InputParams.Date.Start, dataprovider.InputParams.Date.End, x.EmploymentEntryDate ?? dataprovider.InputParams.Date.Start, x.EmploymentLeaveDate ?? dataprovider.InputParams.Date.End).End
                                               })
                                               .Select(group =>
                                               {
                                                   AccountingPeriod period = new AccountingPeriod(group.Key.From, group.Key.To);
                                                   return new SalaryGroup<SalaryExtended> { AccountingPeriod = period, Salaries = group.ToList() };
                                               })
                                               .ToList();

            Logger.Debug($"Same  period/vers groups: {finalGroups.Count()}");

            return finalGroups;
        };

        public SalaryDataGroupingProcessor(IBrirelioDataProvider dataProvider)

        {
            DataProvider = dataProvider;
        }

        /// <summary>
        /// Returns this so that Input and IgnoreCode can be chained before Process.
        /// </summary>
        public SalaryDataGroupingProcessor Input(List<SalaryExtended> input)
        {
            _input = input;
            return this;
        }

        public SalaryDataGroupingProcessor IgnoreCode(bool ignoreCode)
        {
            _ignoreCode = ignoreCode;
            return this;
        }

        /// <summary>
        /// The steps run in order: order rows per employment, group each employment's rows, then
        /// merge contiguous groups across all employments. Virtual, so subclasses can replace the
        /// whole pipeline.
        /// </summary>
        public virtual List<SalaryGroup<SalaryExtended>> Process()
        {
            Logger.Debug($"Start grouping {_input.Count} salaries");

            var itemsByStelle = ItemsByStelle();

            var tempResult = new List<SalaryGroup<SalaryExtended>>();

            foreach (var itemsForStelle in itemsByStelle)
            {
                // IntersectPeriodAndEmployment is passed in so that both grouping functions clip
                // to the employment in the same way.
                var salaryGroupsForStelle =
                    _ignoreCode ?
                        _groupByPeriodsVers(DataProvider, itemsForStelle.Value, IntersectPeriodAndEmployment)
                    : _groupByPeriodsVersAndCode(DataProvider, itemsForStelle.Value, IntersectPeriodAndEmployment);

                tempResult.AddRange(salaryGroupsForStelle);
            }

            // tempResult holds groups from every employment, so this merge is the only step that
            // can combine groups across employments.
            var result = _groupByContiguousPeriods(tempResult);

            Logger.Debug($"Grouped salaries: {result.Count}");
            return result;
        }

        /// <summary>
        /// Returns each EmploymentId mapped to its rows in order of entry date, since the chained
        /// groups are flattened back into one list.
        /// </summary>
        private Dictionary<int, List<SalaryExtended>> ItemsByStelle()
        {
            var itemsByStelle = _input.GroupBy(x => x.EmploymentId).ToDictionary(g => g.Key, gi => gi.ToList());

            // -1 means there was no Stelle data
            var result = new Dictionary<int, List<SalaryExtended>>();
            // GroupBy yields no keys only when _input is empty, so the -1 entry then holds an
            // empty list, and the later grouping steps return no groups.
            if (itemsByStelle.Count == 0)
            {
                result.Add(-1, _input);
                return result;
            }

            foreach (var stelle in itemsByStelle)
            {
                Logger.Debug($"Grouping salaries by Stelle {stelle.Key}: {stelle.Value.Count} salaries");
                var grouping = _groupByContiguousStellePeriods(stelle.Value);
                var final = new List<SalaryExtended>();
                foreach (var g in grouping)
                {
                    final.AddRange(g.Salaries);
                }

                result.Add(stelle.Key, final);
            }

            return result;
        }

        /// <summary>
        /// Clips the input period to the employment. When they do not overlap, for example because
        /// the employment ended before the input period, the whole input period is returned instead
        /// of null.
        /// </summary>
        readonly Func<DateTime, DateTime, DateTime, DateTime, IRange<DateTime>> IntersectPeriodAndEmployment = (fromPeriod, toPeriod, emplEntry, emplLeave) =>
        {
            var intersectEmploymentPeriod = Commons.Utils.Intersect(
               new List<IRange<DateTime>> { new Range<DateTime> { Start = fromPeriod, End = toPeriod }, new Range<DateTime> { Start = emplEntry, End = emplLeave } });
            var accountingRange = intersectEmploymentPeriod ?? new Range<DateTime> { Start = fromPeriod, End = toPeriod };

            return accountingRange;
        };

        /// <summary>
        /// True only for two or more distinct codes; an empty input or one with a single code gives
        /// false.
        /// </summary>
        static bool LohncodeHasChanged(IEnumerable<SalaryExtended> input)
        {
            return input.Select(x => x.Lohncode).Distinct().Count() > 1;
        }
        
    }
}
