/*
 * Splits a list of tax-at-source salaries into groups, each with an accounting period, in several
 * nested passes. Process first partitions salaries by EmploymentId and reorders each partition. It
 * then cuts each partition into runs of salaries in the same or consecutive months, splits each
 * run into periods bounded by entry and exit mutations, and finally splits each period by canton,
 * or by canton, tax code and children count. The lambda fields do the grouping and the private
 * methods drive them, with salaries ordered by AccountingDate at each stage. Input must be called
 * before Process, and GroupByStelleAndKantonOnly switches the last pass to canton only.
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
    public class QstSalaryDataGroupingProcessor
    {
        /// <summary>
        /// Pairs an entry or exit mutation with the accounting period of the salary it was found
        /// on, because IteratePeriods takes one end of a period from the mutation and the other
        /// from that salary's period.
        /// </summary>
        private class MutationProxy
        {
            public AccountingPeriod AccountingPeriod { get; set; }
            public ITaxAtSourceMutation Mutation { get; set; }
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// True when next falls in the same calendar month as previous or in the month right after
        /// it, found by comparing the day after previous's month end with the first day of next's
        /// month; e.g. 31 Jan and 10 Feb are contiguous, 31 Jan and 1 Mar are not, so one empty
        /// month breaks a run.
        /// </summary>
        private static readonly Func<QstSalaryExtended, QstSalaryExtended, bool> Contiguous =
            (previous, next) =>
            {
                var sameMonth = previous.AccountingDate.SameMonthAndYear(next.AccountingDate);
                var monthInTransition = previous.AccountingDate
                    .LastDayOfMonth()
                    .AddDays(1)
                    .SameDayMonthAndYear(next.AccountingDate.FirstDayOfMonth());

                return sameMonth || monthInTransition;
            };

        /// <summary>
        /// Uses the correction's new tax code only when a correction exists and targets this
        /// salary's own salary cycle, compared by Id; otherwise the code from the code history.
        /// ConcernsSalaryCycle must be set whenever QstCorrection is.
        /// </summary>
        private readonly Func<QstSalaryExtended, string>
            QstCodeExtractor = salary => salary.QstCorrection != null
                                         && salary.QstCorrection.ConcernsSalaryCycle.Id == salary.SalaryCycle.Id
                ? salary.QstCorrection.TaxAtSourceCode.NewValue
                : salary.QstCodeHistory.TaxAtSourceCode;

        /// <summary>
        /// Same rule as the code extractor, applied to the children count.
        /// </summary>
        private readonly Func<QstSalaryExtended, int>
            QstKinderExtractor = salary => salary.QstCorrection != null
                                         && salary.QstCorrection.ConcernsSalaryCycle.Id == salary.SalaryCycle.Id
                ? salary.QstCorrection.ChildrenCount.NewValue
                : salary.QstCodeHistory.ChildrenCount;

        /// <summary>
        /// Same rule for the canton, but the correction's Canton is taken directly rather than
        /// through a NewValue.
        /// </summary>
        private readonly Func<QstSalaryExtended, Canton?>
            QstKantonExtractor = salary => salary.QstCorrection != null
                                           && salary.QstCorrection.ConcernsSalaryCycle.Id == salary.SalaryCycle.Id
                ? salary.QstCorrection.Canton
                : salary.QstCodeHistory.Canton;

        /// <summary>
        /// Orders an employment's salaries by entry date and passes GroupWhile a predicate that
        /// holds when the earlier salary has a leave date and the later one enters exactly the next
        /// day, e.g. leave 30 Jun and entry 1 Jul; a salary without a leave date never chains to
        /// the next.
        /// </summary>
        private readonly Func<List<QstSalaryExtended>, List<SalaryGroup<QstSalaryExtended>>>
            _groupByContiguousStellePeriods
                = input =>
                  {
                      Logger.Debug("Start grouping contiguous salaries");
                      var result = input
                                   .OrderBy(d => d.EmploymentEntryDate)
                                   .GroupWhile((previous, next) => previous.EmploymentLeaveDate.HasValue
                                                                   && previous.EmploymentLeaveDate.Value.AddDays(1)
                                                                   == next.EmploymentEntryDate)
                                   .Select(group =>
                                           {
                                               // Salaries are re-sorted by AccountingDate, so the
                                               // period runs from the first one's entry date to the
                                               // last one's leave date, which stays null when that
                                               // salary has no leave date.
                                               var groupList = group.OrderBy(x => x.AccountingDate).ToList();

                                               var result1 =
                                                   new AccountingPeriod(groupList.First().EmploymentEntryDate,
                                                                        groupList.Last().EmploymentLeaveDate);
                                               return new SalaryGroup<QstSalaryExtended>
                                               {
                                                   AccountingPeriod = result1,
                                                   Salaries = groupList
                                               };
                                           })
                                   .ToList();

                      Logger.Debug($"Contiguous groups: {result.Count()}");

                      return result;
                  };

        /// <summary>
        /// Cuts the date-sorted salaries into runs of same or next-month salaries and gives each
        /// run a period of whole months, narrowed to a salary's own period bound where that bound
        /// lies in the run's first or last month.
        /// </summary>
        private readonly
            Func<IBrirelioDataProvider, List<QstSalaryExtended>, List<SalaryGroup<QstSalaryExtended>>>
            _groupByContiguousAbrechnungsPeriods
                = (dataprovider, input) =>
                  {
                      var contiguousGroups = input.OrderBy(d => d.AccountingDate)
                                                  .GroupWhile((previous, next) =>
                                                              {
                                                                  return Contiguous(previous, next);
                                                              })
                                                  .ToList();

                      Logger.Debug($"Found {contiguousGroups.Count} contiguous groups");

                      var result =
                          new List<SalaryGroup<QstSalaryExtended>>(contiguousGroups.Count());

                      foreach (IEnumerable<QstSalaryExtended> group in contiguousGroups)
                      {
                          var groupList = group.ToList().OrderBy(x => x.AccountingDate).ToList();

                          var groupFrom = groupList.First().AccountingDate.FirstDayOfMonth();

                          var firstPeriodFrom = groupList.First().AccountingPeriod.From;

                          // Example: a first salary dated 20 Mar with AccountingPeriod.From 10 Mar
                          // starts the run on 10 Mar; with From in February the run starts on 1
                          // Mar.
                          if (firstPeriodFrom.HasValue
                              && firstPeriodFrom.Value.SameMonthAndYear(groupFrom))
                          {
                              groupFrom = firstPeriodFrom.Value;
                          }

                          var groupTo =
                              groupList.Last().AccountingDate.LastDayOfMonth();

                          var lastPeriodTo = groupList.Last().AccountingPeriod.To;

                          // Same rule for the end: a To inside the last month replaces that
                          // month's last day, a To in any other month is ignored.
                          if (lastPeriodTo.HasValue
                              && lastPeriodTo.Value.SameMonthAndYear(groupTo))
                          {
                              groupTo = lastPeriodTo.Value;
                          }

                          var resultAccountingPeriod = new AccountingPeriod(groupFrom, groupTo);

                          Logger.Debug(
                                       $"Adding group for period {groupFrom:dd.MM.yyyy}->{groupTo:dd.MM.yyyy}, salaries count: {groupList.Count} ");

                          result.Add(new SalaryGroup<QstSalaryExtended>
                                     {
                                         AccountingPeriod = resultAccountingPeriod,
                                         Salaries = groupList
                                     });
                      }

                      Logger.Debug($"Abrechnungsdatum Contiguous groups: {result.Count()}");

                      return result;
                  };

        /// <summary>
        /// Splits one period's salaries by tax code, children count and canton together; the
        /// anonymous-type key compares by value, so salaries with equal values share a group even
        /// when months with other values lie between them. Groups follow the order in which each
        /// key first appears by AccountingDate.
        /// </summary>
        private readonly
            Func<IBrirelioDataProvider, SalaryGroup<QstSalaryExtended>, Func<QstSalaryExtended, string>,
                Func<QstSalaryExtended, int>,
                Func<QstSalaryExtended, Canton?>, List<SalaryGroup<QstSalaryExtended>>
            >
            _groupByKantonAndCode
                = (dataprovider, input, qstCodeFunc, qstKinderFunc, qstKtFunc)
                      =>
                  {
                      Logger.Debug("Start grouping same period/kt/kinder and code groups");
                      var result = input.Salaries
                                        .OrderBy(d => d.AccountingDate)
                                        .GroupBy(x => new {qstCode = qstCodeFunc(x), qstKinder = qstKinderFunc(x),
                                                           qstKt = qstKtFunc(x)
                                        })
                                        .Select(group =>
                                                {
                                                    var groupList = group.OrderBy(x => x.AccountingDate).ToList();

                                                    // Each group's period is clipped to the parent
                                                    // period and to the group's own months and
                                                    // mutations.
                                                    var resultAccountingPeriod =
                                                        GetAccountingPeriod(dataprovider, input.AccountingPeriod,
                                                                            groupList);
                                                    return
                                                        new SalaryGroup<QstSalaryExtended>
                                                        {
                                                            AccountingPeriod = resultAccountingPeriod,
                                                            Salaries = groupList
                                                        };
                                                })
                                        .ToList();

                      Logger.Debug($"Same  period/kt/kinder and code groups: {result.Count()}");

                      return result;
                  };

        /// <summary>
        /// Same as the code-and-canton grouping but keyed on canton alone, so code or children
        /// changes inside a period do not split it.
        /// </summary>
        private readonly
            Func<IBrirelioDataProvider, SalaryGroup<QstSalaryExtended>, Func<QstSalaryExtended, Canton?>,
                List<SalaryGroup<QstSalaryExtended>>
            >
            _groupByKanton
                = (dataprovider, input, qstKtFunc)
                      =>
                  {
                      Logger.Debug("Start grouping same period/kt groups");
                      var result = input.Salaries
                                        .OrderBy(d => d.AccountingDate)
                                        .GroupBy(x => new {qstKt = qstKtFunc(x)})
                                        .Select(group =>
                                                {
                                                    var groupList = group.OrderBy(x => x.AccountingDate).ToList();

                                                    var resultAccountingPeriod =
                                                        GetAccountingPeriod(dataprovider, input.AccountingPeriod,
                                                                            groupList);
                                                    return
                                                        new SalaryGroup<QstSalaryExtended>
                                                        {
                                                            AccountingPeriod = resultAccountingPeriod,
                                                            Salaries = groupList
                                                        };
                                                })
                                        .ToList();

                      Logger.Debug($"Same  period/kt groups: {result.Count()}");

                      return result;
                  };

        protected IBrirelioDataProvider DataProvider;
        private readonly IEmployee _mitarbeiter;

        /// <summary>
        /// Set by Input; Process dereferences it at once, so calling Process before Input throws a
        /// NullReferenceException.
        /// </summary>
        private List<QstSalaryExtended> _input;
        /// <summary>
        /// Once set it stays set for every later Process call on this instance.
        /// </summary>
        private bool _groupByStelleAndKantonOnly;

        public QstSalaryDataGroupingProcessor(IBrirelioDataProvider dataProvider, IEmployee mitarbeiter)
        {
            DataProvider = dataProvider;
            _mitarbeiter = mitarbeiter;
        }

        /// <summary>
        /// Keeps the caller's list reference; the grouping reads it and does not add or remove
        /// items.
        /// </summary>
        public QstSalaryDataGroupingProcessor Input(List<QstSalaryExtended> input)
        {
            _input = input;
            return this;
        }

        public QstSalaryDataGroupingProcessor GroupByStelleAndKantonOnly()
        {
            _groupByStelleAndKantonOnly = true;
            return this;
        }

        /// <summary>
        /// Runs the passes in order: by employment, by contiguous months and entry/exit periods,
        /// then by canton and optionally code, returning one flat list of the innermost groups.
        /// Virtual, so a subclass can replace the whole pipeline.
        /// </summary>
        public virtual List<SalaryGroup<QstSalaryExtended>> Process()
        {
            Logger.Debug($"Start grouping {_input.Count} qst salaries");

            var stelleGrouped = GroupItemsByStelle();

            var resultCollection = new List<SalaryGroup<QstSalaryExtended>>();

            foreach (KeyValuePair<int, List<QstSalaryExtended>> group in stelleGrouped)
            {
                var qstPeriods = GroupByQSTPeriods(group.Value);

                foreach (SalaryGroup<QstSalaryExtended> item in qstPeriods)
                {
                    // Each QST period is split further and its pieces are appended in period
                    // order.
                    resultCollection.AddRange(GroupByKantonAndOrCode(item));
                }
            }

            Logger.Debug($"Grouped salaries: {resultCollection.Count}");

            return resultCollection;
        }

        /// <summary>
        /// A run for which ParseQstPeriods returns null, one with neither entry/exit periods nor
        /// JahresBerechnung salaries, adds nothing, so its salaries appear in no result group.
        /// </summary>
        private List<SalaryGroup<QstSalaryExtended>> GroupByQSTPeriods(List<QstSalaryExtended> source)
        {
            Logger.Debug("Start grouping by periods");

            var resultCollection = new List<SalaryGroup<QstSalaryExtended>>();

            var sourceOrdered = source.OrderBy(x => x.AccountingDate).ToList();

            var accPeriodGroups = _groupByContiguousAbrechnungsPeriods(DataProvider, sourceOrdered);

            foreach (SalaryGroup<QstSalaryExtended> group in accPeriodGroups)
            {
                List<SalaryGroup<QstSalaryExtended>> periods = ParseQstPeriods(group.Salaries);

                if (periods.IsNotNullOrEmpty())
                {
                    resultCollection.AddRange(periods);
                }
            }

            Logger.Debug("Grouping by periods finished");

            return resultCollection;
        }

        /// <summary>
        /// Builds one group per period from IteratePeriods, holding the run's salaries whose
        /// AccountingDate lies in the months that period covers.
        /// </summary>
        private List<SalaryGroup<QstSalaryExtended>> ParseQstPeriods(List<QstSalaryExtended> groupSalaries)
        {
            Logger.Debug("Start parsing mutations for qst periods");

            List<AccountingPeriod> qstPeriod = IteratePeriods(groupSalaries);

            var result = new List<SalaryGroup<QstSalaryExtended>>();

            #region Sp+BVG

            // Reached when IteratePeriods returns null or an empty list, the latter when several
            // mutations form no entry/exit pairing; only salaries with JahresBerechnung are kept,
            // in one group from the first one's period start to the last one's period end, or null
            // when there are none.
            if (qstPeriod.IsNullOrEmpty())
            {
                Logger.Debug("No qst- entry/exit found, returning");

                List<QstSalaryExtended> spBvgList = groupSalaries.Where(x=> x.JahresBerechnung != null).OrderBy(x=>x.AccountingDate).ToList();

                if (spBvgList.IsNullOrEmpty())
                {
                    return null;
                }

                return 
                    new List<SalaryGroup<QstSalaryExtended>>
                    {
                        new SalaryGroup<QstSalaryExtended>
                        {
                            AccountingPeriod =
                                new AccountingPeriod(
                                    spBvgList.First().AccountingPeriod.From, spBvgList.Last().AccountingPeriod.To),
                            Salaries = spBvgList.ToList()
                        }
                    };
            }

            #endregion

            // Each period filters the whole run on its own, so a month touched by two periods puts
            // its salary in both groups, and a salary outside every period is dropped.
            foreach (AccountingPeriod period in qstPeriod)
            {
                result.Add(new SalaryGroup<QstSalaryExtended>
                           {
                               AccountingPeriod = period,
                               Salaries = groupSalaries.Where(x => x.AccountingDate.InYearMonthRange(period.From, period.To)).OrderBy(x => x.AccountingDate).ToList()
                           });
            }

            Logger.Debug($"Found {qstPeriod.Count} qst periods");

            return result;
        }

        /// <summary>
        /// Derives tax-at-source periods from the entry and exit mutations carried by the salaries;
        /// a mutation repeated on several salaries is reduced by Mutation.Id, and the rest are
        /// ordered by ValidFrom.
        /// </summary>
        private List<AccountingPeriod> IteratePeriods(List<QstSalaryExtended> salaries)
        {
            Logger.Debug("Start Iterating mutation's periods");

            var mutations =
                salaries.Where(x => x.Mutation != null
                                 && (IsEintrittMutation(x.Mutation) || IsAustrittMutation(x.Mutation)))
                        .Select(x=>new MutationProxy
                                   {
                                       Mutation = x.Mutation,
                                       AccountingPeriod = x.AccountingPeriod
                                   })
                        .FilterDuplicates(x => x.Mutation.Id)
                        .OrderBy(x => x.Mutation.ValidFrom)
                        .ToList();

            // Without qualifying mutations, one period spanning the JahresBerechnung salaries is
            // returned, or null when there are none.
            if (mutations.IsNullOrEmpty())
            {
                var spBvgList = salaries.Where(x => x.JahresBerechnung != null).OrderBy(x => x.AccountingDate).ToList();

                if (spBvgList.IsNotNullOrEmpty())
                {
                    return new List<AccountingPeriod>
                    {
                        new AccountingPeriod(spBvgList.First().AccountingPeriod.From, spBvgList.Last().AccountingPeriod.To)
                    };
                }

                return null;
            }

            // The filter above admits only entries and exits, so a lone mutation returns through
            // one of these branches. An exit gives its salary period's month start up to the exit
            // end date; an entry gives its ValidFrom up to its salary period's end. Both need that
            // period bound to have a value, or .Value throws.
            if (mutations.Count == 1)
            {
                MutationProxy first = mutations.First();

                if (IsAustrittMutation(first.Mutation))
                {
                    return new List<AccountingPeriod>
                           {
                               new AccountingPeriod(first.AccountingPeriod.From.Value.FirstDayOfMonth(),
                                                    ConvertMutationTo(first.Mutation))
                           };
                }

                if (IsEintrittMutation(first.Mutation))
                {
                    return new List<AccountingPeriod>
                           {
                               new AccountingPeriod(first.Mutation.ValidFrom,
                                                    first.AccountingPeriod.To.Value)
                           };
                }
            }

            var qstPeriods = new List<AccountingPeriod>();

            // With two or more mutations the callbacks add a period ending at an exit, a period
            // starting at an entry, and for an entry and an exit with different Ids, a period from
            // the entry's ValidFrom to the exit's end date; two entries or two exits handed to the
            // pair callback add nothing.
            mutations.ForEach(first =>
                              {
                                  if (IsAustrittMutation(first.Mutation))
                                  {
                                      qstPeriods.Add(new AccountingPeriod(
                                                                          first.AccountingPeriod.From
                                                                              .Value.FirstDayOfMonth(),
                                                                          ConvertMutationTo(first.Mutation)));
                                  }
                              },
                              last =>
                              {
                                  if (IsEintrittMutation(last.Mutation))
                                  {
                                      qstPeriods.Add(new AccountingPeriod(last.Mutation.ValidFrom,
                                                                          last.AccountingPeriod.To.Value));
                                  }
                              },
                              (prev, next) =>
                              {
                                  // The Id check keeps a mutation from pairing with itself; e.g.
                                  // entry 15 Feb and exit 1 Jun give 15 Feb to 31 May.
                                  if (prev.Mutation.Id != next.Mutation.Id
                                      && IsEintrittMutation(prev.Mutation)
                                      && IsAustrittMutation(next.Mutation))
                                  {
                                      qstPeriods.Add(new AccountingPeriod(prev.Mutation.ValidFrom,
                                                                          ConvertMutationTo(next.Mutation)));
                                  }
                              });

            Logger.Debug("Finished Iterating mutation's periods");

            return qstPeriods;
        }

        /// <summary>
        /// An exit counts only when its reason is not Stellenunterbruch; null gives false.
        /// </summary>
        private bool IsAustrittMutation(ITaxAtSourceMutation mutation)
        {
            return mutation != null && mutation.Type == QSTMutationTyp.Austritt &&
                   mutation.Reason != QSTMutationsGrund.Stellenunterbruch;
        }

        /// <summary>
        /// An entry counts only when its reason is not LohnerhöhungBeiEintritt; null gives false.
        /// </summary>
        private bool IsEintrittMutation(ITaxAtSourceMutation mutation)
        {
            return mutation != null && mutation.Type == QSTMutationTyp.Eintritt &&
                   mutation.Reason != QSTMutationsGrund.LohnerhöhungBeiEintritt;
        }

        /// <summary>
        /// Chooses the final split by the flag, canton only or code, children count and canton
        /// together, all read through the correction-aware extractors.
        /// </summary>
        private List<SalaryGroup<QstSalaryExtended>> GroupByKantonAndOrCode(SalaryGroup<QstSalaryExtended> source)
        {
            if (_groupByStelleAndKantonOnly)
            {
                return _groupByKanton(
                    DataProvider,
                    source,
                    x => QstKantonExtractor(x));
            }

            return _groupByKantonAndCode(
                DataProvider,
                source,
                x => QstCodeExtractor(x),
                x => QstKinderExtractor(x),
                x => QstKantonExtractor(x));
        }

        /// <summary>
        /// Turns an exit's ValidFrom into the last day of the period: an exit on the 1st ends the
        /// previous month, any other day ends its own month; e.g. 1 Jul gives 30 Jun, 15 Jul gives
        /// 31 Jul.
        /// </summary>
        private static DateTime ConvertMutationTo(ITaxAtSourceMutation mutation)
        {
            return mutation.ValidFrom.Day == 1
                ? mutation.ValidFrom.LastDayOfPrevMonth()
                : mutation.ValidFrom.LastDayOfMonth();
        }

        /// <summary>
        /// Groups input by EmploymentId and, per employment, rebuilds the list from the contiguous
        /// employment groups, so salaries come out ordered group by group and by AccountingDate
        /// within each group.
        /// </summary>
        private Dictionary<int, List<QstSalaryExtended>> GroupItemsByStelle()
        {
            Logger.Debug($"Start grouping {_input.Count} qst salaries by Stellen");

            Dictionary<int, List<QstSalaryExtended>> stelleGrouped = _input
                                                                     .GroupBy(x => x.EmploymentId)
                                                                     .ToDictionary(
                                                                                   g => g.Key,
                                                                                   gi => gi.ToList());

            var result = new Dictionary<int, List<QstSalaryExtended>>();

            foreach (KeyValuePair<int, List<QstSalaryExtended>> item in stelleGrouped)
            {
                Logger.Debug($"Grouping salaries by Stelle {item.Key}: {item.Value.Count} salaries");

                List<SalaryGroup<QstSalaryExtended>> qstStellePeriods = _groupByContiguousStellePeriods(item.Value);

                var salaries = new List<QstSalaryExtended>();

                foreach (SalaryGroup<QstSalaryExtended> period in qstStellePeriods)
                {
                    salaries.AddRange(period.Salaries);
                }

                result.Add(item.Key, salaries);
            }

            return result;
        }

        /// <summary>
        /// Compares by Ticks only, so Kind is ignored and the result has DateTimeKind.Unspecified.
        /// </summary>
        private static DateTime GetMax(DateTime from1, DateTime from2)
        {
            return new DateTime(Math.Max(from1.Ticks, from2.Ticks));
        }

        /// <summary>
        /// Same Ticks comparison as GetMax, taking the earlier date.
        /// </summary>
        private static DateTime GetMin(DateTime to1, DateTime to2)
        {
            return new DateTime(Math.Min(to1.Ticks, to2.Ticks));
        }

        /// <summary>
        /// Start is the latest of the parent From (or the input start date when null), the first
        /// salary's month start and the last qualifying entry's month start; end is the earliest of
        /// the parent To (or input end), the last salary's month end and the last qualifying exit's
        /// end date. Example: parent 1 Jan to 31 Dec, salaries March to June, exit ValidFrom 1 Jun
        /// gives 1 Mar to 31 May. The salary list must not be empty.
        /// </summary>
        private static AccountingPeriod GetAccountingPeriod(IBrirelioDataProvider dataprovider,
                                                            AccountingPeriod period,
                                                            List<QstSalaryExtended> salaries)
        {
            var qstFrom =
                GetMax(period.From ?? dataprovider.InputParams.Date.Start,
                       salaries.First().AccountingDate.FirstDayOfMonth());

            QstSalaryExtended entry =
                salaries.LastOrDefault(
                                       x => x.Mutation != null &&
                                            x.Mutation.Type == QSTMutationTyp.Eintritt &&
                                            x.Mutation.Reason != QSTMutationsGrund.LohnerhöhungBeiEintritt);

            if (entry != null)
            {
                qstFrom = GetMax(qstFrom, entry.Mutation.ValidFrom.FirstDayOfMonth());
            }

            var qstTo =
                GetMin(period.To ?? dataprovider.InputParams.Date.End,
                       salaries.Last().AccountingDate.LastDayOfMonth());

            QstSalaryExtended exit =
                salaries.LastOrDefault(
                                       x => x.Mutation != null &&
                                            x.Mutation.Type == QSTMutationTyp.Austritt &&
                                            x.Mutation.Reason != QSTMutationsGrund.Stellenunterbruch);

            if (exit != null)
            {
                // Same end-date rule as ConvertMutationTo.
                DateTime date = exit.Mutation.ValidFrom.Day == 1
                                    ? exit.Mutation.ValidFrom.LastDayOfPrevMonth()
                                    : exit.Mutation.ValidFrom.LastDayOfMonth();

                qstTo = GetMin(qstTo, date);
            }

            return new AccountingPeriod(qstFrom, qstTo);
        }
    }
}
