/*
 * Fluent helper that turns the salary lists of a set of persons into one totals object per group.
 * Callers set the per-group builder with UseBuilder and the extractor and grouping key with
 * GroupBy before calling Build, which uses them without null checks. Build gathers every person's
 * salaries, groups them by key, and passes each key as the institution reference to the builder.
 * In entry/exit mode it reads no salaries and instead builds one totals object per AHV addressee
 * reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.TotalBuilders
{
    internal class SalariesTotalBuilder<T, TOut>
    {
        private readonly IBrirelioDataProvider _dataProvider;
        private readonly List<PersonType> _persons;

        /// <summary>
        /// Null until GroupBy is called, and so are the grouping function and the builder.
        /// </summary>
        private Func<PersonType, List<T>> _salaryExtractor;
        private Func<T, string> _groupingProperty;
        private ISalaryTotalBuilder<T, TOut> _builder;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();


        public SalariesTotalBuilder(IBrirelioDataProvider dataProvider, List<PersonType> persons)
        {
            _dataProvider = dataProvider;
            _persons = persons;
        }


        public SalariesTotalBuilder<T, TOut> UseBuilder(ISalaryTotalBuilder<T, TOut> builder)
        {
            _builder = builder;
            return this;
        }


        public SalariesTotalBuilder<T, TOut> GroupBy(Func<PersonType, List<T>> salaryExtractor,
            Func<T, string> groupingProperty)
        {
            _salaryExtractor = salaryExtractor;
            _groupingProperty = groupingProperty;
            return this;
        }


        public List<TOut> Build()
        {
            Logger.Debug($"Building Salaries Totals {typeof(T).Name}");

            var result = new List<TOut>();
            List<IAdresseeReference> adresseeReferences = _dataProvider.GetAdresseeReferences();

            // Each builder call here gets an empty list, so any builder used in this mode must
            // accept empty input.
            if (_dataProvider.InputParams.IsEintrittAustrittSelected)
            {
                result.AddRange(adresseeReferences.Where(x => x.Type == InstitutionIDProvider.IdRefType.AHV)
                    .Select(vers => _builder.Build(vers.InstitutionIdRef, new List<T>())));
                return result;
            }

            // The group key becomes instIdRef, so the grouping property must yield the institution
            // reference.
            foreach (KeyValuePair<string, List<T>> pair in GroupByProperty(_salaryExtractor, _groupingProperty))
            {
                Logger.Debug($"Adding  {typeof(T).Name} for Property {pair.Key}");
                result.Add(_builder.Build(pair.Key, pair.Value));
            }

            return result;
        }


        private Dictionary<string, List<T>> GroupByProperty(Func<PersonType, List<T>> salaryExtractor,
            Func<T, string> groupingProperty)
        {
            var salaries = GetSalaries(salaryExtractor);

            // A null grouping key makes ToDictionary throw.
            Dictionary<string, List<T>> groups = salaries.GroupBy(groupingProperty)
                .ToDictionary(g => g.Key, g => g.ToList());

            return groups;
        }

        private IEnumerable<T> GetSalaries(Func<PersonType, List<T>> salaryExtractor)
        {
            var salaries = new List<T>();
            // Null salary lists are skipped rather than treated as errors. For example, persons
            // with 2, null and 3 salaries yield 5 salaries.
            foreach (List<T> salary in _persons.Select(salaryExtractor).Where(salary => salary != null))
            {
                salaries.AddRange(salary);
            }

            return salaries;
        }
    }
}
