/*
 * Turns flat salary records into one result of type T per salary group, optionally ordered by a
 * key of type TW. Callers configure it through chained setters and then call Build. Build checks
 * that records exist for the basis, filters them, hands them to the grouping processor and
 * converts each group with the salary builder. Basis, Filter, SalaryDataGroupingProcessor and
 * SalaryBuilder must all be set before Build; Order is optional.
 */
using Commons;
using NLog;
using Payroll.Brirelio.ModelBuilder.Builders;
using Payroll.Brirelio.ModelBuilder.Model;
using SM2.BIZ;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Payroll.Brirelio.ModelBuilder
{
    internal class PersonSalariesBuilder<T, TW>
    {
        private readonly List<SalaryExtended> _salaries;
        private TypJahresAuswertung _basis;
        private Func<SalaryExtended, bool> _filter;
        private SalaryDataGroupingProcessor _groupingProcessor;
        private SalaryBuilderBase<T> _salaryBuilder;
        private Func<T, TW> _orderKeySelector;

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public PersonSalariesBuilder(List<SalaryExtended> salaries)
        {
            _salaries = salaries;
        }

        public PersonSalariesBuilder<T, TW> Basis(TypJahresAuswertung typJahresAuswertung)
        {
            _basis = typJahresAuswertung;
            return this;
        }

        public PersonSalariesBuilder<T, TW> Filter(Func<SalaryExtended, bool> filter)
        {
            _filter = filter;
            return this;
        }

        public PersonSalariesBuilder<T, TW> SalaryDataGroupingProcessor(SalaryDataGroupingProcessor groupingProcessor)
        {
            _groupingProcessor = groupingProcessor;
            return this;
        }

        public PersonSalariesBuilder<T, TW> SalaryBuilder(SalaryBuilderBase<T> salaryBuilder)
        {
            _salaryBuilder = salaryBuilder;
            return this;
        }

        public PersonSalariesBuilder<T, TW> Order(Func<T, TW> orderKeySelector)
        {
            _orderKeySelector = orderKeySelector;
            return this;
        }

        /// <summary>
        /// The basis is used only for the early check and the log messages; the filter alone
        /// decides which records are grouped. A single salary builder instance is reused, primed
        /// with UseSalary and built once per group, in group order.
        /// </summary>
        public List<T> Build()
        {
            Logger.Debug("Building  " + typeof(T).Name + "..");

            if (!HasSalaryData())
            {
                Logger.Debug("No salary data for basis " + _basis.GetDescription() + "..");
                return new List<T>();
            }

            Logger.Debug("Filtering " + typeof(T).Name + " by Type ..");
            var filteredSalaries = FilterByTypes(_salaries);

            Logger.Debug("Grouping " + typeof(T).Name + " salaries..");
            var salaryGroups = _groupingProcessor
                .Input(filteredSalaries)
                .Process();

            Logger.Debug("Creating Salaries " + typeof(T).Name + "..");
            var result = CreateSalaries(salaryGroups, salary => _salaryBuilder.UseSalary(salary).Build());

            if (result.IsNullOrEmpty())
            {
                return result;
            }

            // Without an order key, the order returned by the grouping processor is kept. OrderBy
            // is stable, so groups with equal keys also keep that order.
            return _orderKeySelector != null ? result?.OrderBy(x => _orderKeySelector.Invoke(x)).ToList() : result;
        }

        /// <summary>
        /// Returns true when at least one record has an insurance key, a salary code, and an
        /// evaluation type equal to the basis.
        /// </summary>
        private bool HasSalaryData()
        {
            return _salaries.Count(a => a.VersicherungKey.HasValue && a.Lohncode != null && a.TypJahresAuswertung.HasValue && a.TypJahresAuswertung.Value == _basis) > 0;
        }

        private List<SalaryExtended> FilterByTypes(IEnumerable<SalaryExtended> salaries)
        {
            Logger.Debug("Filtering Data for basis " + _basis.GetDescription() + "..");
            // A null filter delegate makes this line throw, which is why Filter must be set. The
            // key, code and type checks match HasSalaryData, but without the comparison against
            // the basis.
            var result = salaries.Where(a => a.TypJahresAuswertung.HasValue && a.VersicherungKey.HasValue && a.Lohncode != null && _filter(a)).ToList();
            Logger.Debug(
                $"{result.Count} Filtered Data for basis {_basis.GetDescription()} to be grouped ");
            return result;
        }

        private static List<T> CreateSalaries(IReadOnlyCollection<SalaryGroup<SalaryExtended>> salaryGroups, Func<SalaryGroup<SalaryExtended>, T> converter)
        {
            // The capacity is preset to the group count, because exactly one item is created per
            // group.
            var result = new List<T>(salaryGroups.Count);
            result.AddRange(salaryGroups.Select(converter));

            return result;
        }
    }
}
