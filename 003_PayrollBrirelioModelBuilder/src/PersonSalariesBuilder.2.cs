/*
 * Fluent builder that turns flat salary records into a list of T for one yearly evaluation basis.
 * The setters store the basis, the record filter, the grouping processor, a per-group salary
 * builder and an optional sort key. Build then filters the records, groups them, converts each
 * group and sorts the result. Filter, SalaryDataGroupingProcessor and SalaryBuilder are invoked
 * without null checks, so they must be set before Build whenever data for the basis exists. Order
 * is optional.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Brirelio.ModelBuilder.Builders;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder
{
    internal class PersonSalariesBuilder<T,TW>
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();
        private readonly List<SalaryExtended> _salaries;
        private TypJahresAuswertung _basis;
        private System.Func<SalaryExtended, bool> _filter;
        private SalaryDataGroupingProcessor _groupingProcessor;
        private SalaryBuilderBase<T> _salaryBuilder;
        private System.Func<T, TW> _orderKeySelector;

        public PersonSalariesBuilder(List<SalaryExtended> salaries)
        {
            _salaries = salaries;
        }

        public PersonSalariesBuilder<T, TW> Basis(TypJahresAuswertung typJahresAuswertung)
        {
            _basis = typJahresAuswertung;
            return this;
        }
        
        public PersonSalariesBuilder<T, TW> Filter(System.Func<SalaryExtended, bool> filter)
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

        public PersonSalariesBuilder<T, TW> Order(System.Func<T, TW> orderKeySelector)
        {
            _orderKeySelector = orderKeySelector;
            return this;
        }
        
        /// <summary>
        /// Returns an empty list early when no record matches the basis, without calling the
        /// filter, grouping processor or salary builder. The basis only gates this check:
        /// FilterByTypes does not compare records against it, so only _filter decides which records
        /// are grouped.
        /// </summary>
        public List<T> Build()
        {
            Logger.Debug("Building  " + typeof(T).Name + "..");
            if (!HasSalaryData())
            {
                Logger.Debug("No salary data for basis " +_basis.GetDescription() + "..");
                return new List<T>();
            }

            Logger.Debug("Filtering " + typeof(T).Name + " by Type ..");
            var filteredData = FilterByTypes(_salaries);
            Logger.Debug("Grouping " + typeof(T).Name + " salaries..");
            var salaryGroups = _groupingProcessor.Input(filteredData).Process();
            Logger.Debug("Creating Salaries " + typeof(T).Name + "..");
            // The single _salaryBuilder instance is reused, configured through UseSalary and then
            // built once for each group in turn.
            var salaries = CreateSalaries(salaryGroups,salary => _salaryBuilder.UseSalary(salary).Build());
            // Sorting happens only when there are results and a key selector was set. OrderBy is
            // stable, so groups with equal keys keep the order produced by the grouping processor.
            return salaries.IsNullOrEmpty() || _orderKeySelector == null ?
                salaries : salaries?.OrderBy(x => _orderKeySelector(x)).ToList();
            
        }
        
        /// <summary>
        /// A record counts only when VersicherungKey and Lohncode are non-null and its
        /// TypJahresAuswertung is non-null and equal to the stored basis.
        /// </summary>
        private bool HasSalaryData() =>
            _salaries.Count(a => a.VersicherungKey != null && a.Lohncode != null && a.TypJahresAuswertung != null && a.TypJahresAuswertung == _basis) > 0;
        
        private List<SalaryExtended> FilterByTypes(IEnumerable<SalaryExtended> salaries)
        {
            Logger.Debug("Filtering Data for basis " + _basis.GetDescription() + "..");
            // Records with a null TypJahresAuswertung, VersicherungKey or Lohncode are dropped
            // before _filter is called, so the filter never sees them.
            var data =  salaries.Where(a => 
                a.TypJahresAuswertung != null && a.VersicherungKey != null && a.Lohncode != null && _filter(a)).ToList();
            Logger.Debug($"{data.Count} Filtered Data for basis {_basis.GetDescription()} to be grouped ");
            return data;
        }

        private static List<T> CreateSalaries(IReadOnlyCollection<SalaryGroup<SalaryExtended>> salaryGroups, Func<SalaryGroup<SalaryExtended>, T> converter)
        {
            // Capacity is preallocated to the group count, and output order follows the order of
            // the groups.
            var result = new List<T>(salaryGroups.Count);
            result.AddRange(salaryGroups.Select(converter));
            return result;
        }
    }
}
