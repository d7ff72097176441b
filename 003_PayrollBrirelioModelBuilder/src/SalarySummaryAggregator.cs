/*
 * Builds the salary counters and salary totals sections from the persons handed to the
 * constructor. Each public method chains one lambda per insurance or tax area onto an
 * InputTypeProcessor built on the provider, then calls Process on a fresh result object. Counters
 * add up each person's salary entries through GetCount. Most totals come from
 * SalariesTotalBuilder, which groups per-person salaries by institutionIDRef and passes them to an
 * area-specific builder. FAK totals take a flattened salary list instead, and tax-at-source totals
 * take the salaries given to the constructor.
 */
namespace Payroll.Brirelio.ModelBuilder
	{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using Commons;
	using Payroll.Brirelio.Model;
	using NLog;
	using Payroll.Brirelio.ModelBuilder.API;
	using Payroll.Brirelio.ModelBuilder.Model;
	using Payroll.Brirelio.ModelBuilder.TotalBuilders;

	internal class SalarySummaryAggregator
		{
		/// <summary>
		/// Shared by every counter and every group-based total. The constructor keeps the caller's
		/// list reference, so changes the caller makes to that list later are seen here.
		/// </summary>
		private readonly List<PersonType> _persons;

		private readonly IBrirelioDataProvider _provider;

		/// <summary>
		/// Read only by GetTaxAtSourceTotals. The tax-at-source counter counts each person's own
		/// TaxAtSourceSalaries instead.
		/// </summary>
		private readonly IEnumerable<TaxAtSourceSalaryType> _qstSalaries;
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
		private readonly IEnumerable<TaxCrossborderSalaryType> _crossBorderSalaries;

		public SalarySummaryAggregator(
			IBrirelioDataProvider provider,
			List<PersonType> persons,
			IEnumerable<TaxAtSourceSalaryType> qstSalaries,
			IEnumerable<TaxCrossborderSalaryType> crossBorderSalaries
		)
			{
			_persons = persons;
			_provider = provider;
			_qstSalaries = qstSalaries;
			_crossBorderSalaries = crossBorderSalaries;
			}

		/// <summary>
		/// Each counter is the number of entries summed over all persons, and its Specified flag is
		/// true only when that sum is non-zero. For example, persons with 3, null and 2 AHV
		/// salaries give 5 with Specified true, while all-null collections give 0 with Specified
		/// false.
		/// </summary>
		public SalaryCountersType GetSalaryCounters()
			{
			Logger.Debug("Building SalaryCounters");
			return new InputTypeProcessor<SalaryCountersType>(_provider)
					.AHVAction(t =>
						           {
						           // A null collection counts as 0 through the null-conditional
						           // chain. ToList copies the sequence just so Count can be read.
						           uint numberOfAHVAVSSalaryTags = (uint)GetCount(person => person.AHVAVSSalaries?.ToList().Count ?? 0);
						           t.NumberOfAHVAVSSalaryTagsSpecified = numberOfAHVAVSSalaryTags != 0;
						           t.NumberOfAHVAVSSalaryTags = numberOfAHVAVSSalaryTags;
						           }
					)
					.FAKAction(t =>
						           {
						           uint numberOfFAKCAFSalaryTags = (uint)GetCount(person => person.FAKCAFSalaries?.ToList().Count ?? 0);
						           t.NumberOfFAKCAFSalaryTagsSpecified = numberOfFAKCAFSalaryTags != 0;
						           t.NumberOfFAKCAFSalaryTags = numberOfFAKCAFSalaryTags;
						           }
					)
					.KTGAction(t =>
						           {
						           uint numberOfKTGAMCSalaryTags = (uint)GetCount(person => person.KTGAMCSalaries?.ToList().Count ?? 0);
						           t.NumberOfKTGAMCSalaryTagsSpecified = numberOfKTGAMCSalaryTags != 0;
						           t.NumberOfKTGAMCSalaryTags = numberOfKTGAMCSalaryTags;
						           }
					)
					.QSTAction(t =>
						           {
						           uint numberOfTaxAtSourceSalaryTags = (uint)GetCount(
							           person => person.TaxAtSourceSalaries?.ToList().Count ?? 0
						           );
						           t.NumberOfTaxAtSourceSalaryTagsSpecified = numberOfTaxAtSourceSalaryTags != 0;
						           t.NumberOfTaxAtSourceSalaryTags = numberOfTaxAtSourceSalaryTags;
						           }
					)
					.UVGAction(t =>
						           {
						           uint numberOfUVGLAASalaryTags = (uint)GetCount(person => person.UVGLAASalaries?.ToList().Count ?? 0);
						           t.NumberOfUVGLAASalaryTagsSpecified = numberOfUVGLAASalaryTags != 0;
						           t.NumberOfUVGLAASalaryTags = numberOfUVGLAASalaryTags;
						           }
					)
					.UVGZAction(t =>
						            {
						            uint numberOfUVGZLAACSalaryTags = (uint)GetCount(
							            person => person.UVGZLAACSalaries?.ToList().Count ?? 0
						            );
						            t.NumberOfUVGZLAACSalaryTagsSpecified = numberOfUVGZLAACSalaryTags != 0;
						            t.NumberOfUVGZLAACSalaryTags = numberOfUVGZLAACSalaryTags;
						            }
					)
					.StatisticSalaryAction(t =>
						                       {
						                       uint numberOfStatisticSalaryTags = (uint)GetCount(
							                       person => person.StatisticSalaries?.ToList().Count ?? 0
						                       );
						                       t.NumberOfStatisticSalaryTagsSpecified = numberOfStatisticSalaryTags !=
						                                                                0;
						                       t.NumberOfStatisticSalaryTags = numberOfStatisticSalaryTags;
						                       }
					)
					.TaxAnnuityAction(t =>
						                  {
						                  // Tax annuities and tax salaries sit one level down
						                  // under TaxSalaries, so a null at either level counts as
						                  // 0.
						                  uint numberOfTaxAnnuityTags = (uint)GetCount(
							                  person => person.TaxSalaries?.TaxAnnuity?.ToList().Count ?? 0
						                  );
						                  t.NumberOfTaxAnnuityTagsSpecified = numberOfTaxAnnuityTags != 0;
						                  t.NumberOfTaxAnnuityTags = numberOfTaxAnnuityTags;
						                  }
					)
					.TaxSalaryAction(t =>
						                 {
						                 uint numberOfTaxSalaryTags = (uint)GetCount(
							                 person => person.TaxSalaries?.TaxSalary?.ToList().Count ?? 0
						                 );
						                 t.NumberOfTaxSalaryTagsSpecified = numberOfTaxSalaryTags != 0;
						                 t.NumberOfTaxSalaryTags = numberOfTaxSalaryTags;
						                 }
					)
					.BVGAction(t =>
						           {
						           // BVG salaries are counted through the Items of their container
						           // rather than the container itself.
						           uint numberOfBVGLPPSalaryTags = (uint)GetCount(
							           person => person.BVGLPPSalaries?.Items?.ToList().Count ?? 0
						           );
						           t.NumberOfBVGLPPSalaryTagsSpecified = numberOfBVGLPPSalaryTags != 0;
						           t.NumberOfBVGLPPSalaryTags = numberOfBVGLPPSalaryTags;
						           }
					)
					.CrossBorderAction(t =>
						                   {
						                   uint numberOfTaxCrossborderSalaryTags = (uint)GetCount(
							                   person => person.TaxCrossborderSalaries?.ToList().Count ?? 0
						                   );
						                   t.NumberOfTaxCrossborderSalaryTagsSpecified =
						                   numberOfTaxCrossborderSalaryTags != 0;
						                   t.NumberOfTaxCrossborderSalaryTags = numberOfTaxCrossborderSalaryTags;
						                   }
					)
					.Process(new SalaryCountersType());
			}

		/// <summary>
		/// Only seven areas get totals here: statistic, tax annuity, tax salary and BVG have
		/// counters but no totals action.
		/// </summary>
		public SalaryTotalsType GetSalaryTotals()
			{
			Logger.Debug("Building SalaryTotals");
			return new InputTypeProcessor<SalaryTotalsType>(_provider)
					.AHVAction(t =>
						           {
						           List<AHVAVSTotalsType> ahvTotals = GetAHVTotals();
						           // A null or empty list becomes a null array rather than an
						           // empty one. Every totals action below follows the same rule.
						           t.AHVAVSTotals = ahvTotals.IsNotNullOrEmpty() ? ahvTotals.ToArray() : null;
						           }
					)
					.FAKAction(t =>
						           {
						           List<FAKCAFTotalsType> fakTotals = GetFAKTotals();
						           t.FAKCAFTotals = fakTotals.IsNotNullOrEmpty() ? fakTotals.ToArray() : null;
						           }
					)
					.KTGAction(t =>
						           {
						           List<KTGAMCTotalsType> ktgTotals = GetKTGTotals();
						           t.KTGAMCTotals = ktgTotals.IsNotNullOrEmpty() ? ktgTotals.ToArray() : null;
						           }
					)
					.QSTAction(t =>
						           {
						           List<TaxAtSourceTotalsType> totals = GetTaxAtSourceTotals();
						           t.TaxAtSourceTotals = totals.IsNotNullOrEmpty() ? totals.ToArray() : null;
						           }
					)
					.UVGAction(t =>
						           {
						           List<UVGLAATotalsType> uvgTotals = GetUVGTotals();
						           t.UVGLAATotals = uvgTotals.IsNotNullOrEmpty() ? uvgTotals.ToArray() : null;
						           }
					)
					.UVGZAction(t =>
						            {
						            List<UVGZLAACTotalsType> totals = GetUVGZTotals();
						            t.UVGZLAACTotals = totals.IsNotNullOrEmpty() ? totals.ToArray() : null;
						            }
					)
					.CrossBorderAction(t =>
						                   {
						                   List<TaxCrossborderTotalsType> crossBorderTotals = GetCrossBorderTotals();
						                   t.TaxCrossborderTotals = crossBorderTotals.IsNotNullOrEmpty()
							                                            ? crossBorderTotals.ToArray()
							                                            : null;
						                   }
					)
					.Process(new SalaryTotalsType());
			}

		/// <summary>
		/// Groups each person's own TaxCrossborderSalaries by institutionIDRef. A person with none
		/// contributes an empty list, so grouping never sees a null collection.
		/// </summary>
		private List<TaxCrossborderTotalsType> GetCrossBorderTotals()
			{
			Logger.Debug("Building CrossBorderTotals");
			return new SalariesTotalBuilder<TaxCrossborderSalaryType, TaxCrossborderTotalsType>(_provider, _persons)
				.GroupBy(person => person.TaxCrossborderSalaries.IsNotNullOrEmpty()
					                   ? person.TaxCrossborderSalaries.ToList()
					                   : new List<TaxCrossborderSalaryType>(), a => a.institutionIDRef)
				.UseBuilder(new CrossBorderTotalBuilder(_provider)).Build();
			}

		private List<AHVAVSTotalsType> GetAHVTotals()
			{
			Logger.Debug("Building AHVAVSTotalsType");
			return new SalariesTotalBuilder<AHVAVSSalaryType, AHVAVSTotalsType>(_provider, _persons)
				.GroupBy(person => person.AHVAVSSalaries.IsNotNullOrEmpty()
					                   ? person.AHVAVSSalaries.ToList()
					                   : new List<AHVAVSSalaryType>(), a => a.institutionIDRef)
				.UseBuilder(new AHVTotalBuilder(_provider)).Build();
			}

		/// <summary>
		/// Unlike the grouped areas, all FAK salaries are flattened into one list with no
		/// per-person data. Persons whose FAK collection is null or empty are skipped.
		/// </summary>
		private List<FAKCAFTotalsType> GetFAKTotals()
			{
			Logger.Debug("Building FAKCAFTotalsType");
			List<FAKCAFSalaryType> persons = _persons.Where(x => x.FAKCAFSalaries.IsNotNullOrEmpty())
				.SelectMany(x => x.FAKCAFSalaries).ToList();
			return new FakTotalBuilder(_provider, persons).Build();
			}

		/// <summary>
		/// Salaries are first wrapped by ConvertUVGSalaries, so each grouped salary carries the
		/// person's Sex and EmployeeNumber before grouping by institutionIDRef.
		/// </summary>
		private List<UVGLAATotalsType> GetUVGTotals()
			{
			Logger.Debug("Building UVGLAATotalsType");
			return new SalariesTotalBuilder<UVGLAASalaryExt, UVGLAATotalsType>(_provider, _persons)
				.GroupBy(ConvertUVGSalaries, a => a.institutionIDRef).UseBuilder(new UVGTotalBuilder(_provider)).Build();
			}

		private List<UVGZLAACTotalsType> GetUVGZTotals()
			{
			Logger.Debug("Building UVGZLAACTotalsType");
			return new SalariesTotalBuilder<UVGZLAACSalaryExt, UVGZLAACTotalsType>(_provider, _persons)
				.GroupBy(ConvertUVGZSalaries, a => a.institutionIDRef).UseBuilder(new UVGZTotalBuilder(_provider))
				.Build();
			}

		/// <summary>
		/// Built from the salaries supplied to the constructor, not from the persons list.
		/// </summary>
		private List<TaxAtSourceTotalsType> GetTaxAtSourceTotals()
			{
			Logger.Debug("Building TaxAtSourceTotals");
			return new TaxAtSourceTotalBuilder(_provider, _qstSalaries).Build();
			}

		private List<KTGAMCTotalsType> GetKTGTotals()
			{
			Logger.Debug("Building KTGAMCTotalsType");
			return new SalariesTotalBuilder<KTGAMCSalaryExt, KTGAMCTotalsType>(_provider, _persons)
				.GroupBy(ConvertKTGSalaries, a => a.institutionIDRef).UseBuilder(new KTGTotalBuilder(_provider)).Build();
			}

		/// <summary>
		/// Returns an empty list when the person has no UVG salaries. Otherwise it returns one
		/// wrapper per salary, in source order. Particulars is read only when salaries exist, so it
		/// must be non-null in that case. The UVGZ and KTG converters below follow the same
		/// pattern.
		/// </summary>
		private static List<UVGLAASalaryExt> ConvertUVGSalaries(PersonType person)
			{
			List<UVGLAASalaryExt> salaries = new List<UVGLAASalaryExt>();
			if (person.UVGLAASalaries.IsNullOrEmpty())
				{
				return salaries;
				}

			foreach (UVGLAASalaryType item in person.UVGLAASalaries)
				{
				salaries.Add(
					new UVGLAASalaryExt(item, person.Particulars.Sex, person.Particulars.EmployeeNumber)
				);
				}

			return salaries;
			}

		private static List<UVGZLAACSalaryExt> ConvertUVGZSalaries(PersonType person)
			{
			List<UVGZLAACSalaryExt> salaries = new List<UVGZLAACSalaryExt>();
			if (person.UVGZLAACSalaries.IsNullOrEmpty())
				{
				return salaries;
				}

			foreach (UVGZLAACSalaryType item in person.UVGZLAACSalaries)
				{
				salaries.Add(
					new UVGZLAACSalaryExt(item, person.Particulars.Sex, person.Particulars.EmployeeNumber)
				);
				}

			return salaries;
			}

		private static List<KTGAMCSalaryExt> ConvertKTGSalaries(PersonType person)
			{
			List<KTGAMCSalaryExt> salaries = new List<KTGAMCSalaryExt>();
			if (person.KTGAMCSalaries.IsNullOrEmpty())
				{
				return salaries;
				}

			foreach (KTGAMCSalaryType item in person.KTGAMCSalaries)
				{
				salaries.Add(
					new KTGAMCSalaryExt(item, person.Particulars.Sex, person.Particulars.EmployeeNumber)
				);
				}

			return salaries;
			}

		/// <summary>
		/// A null persons list yields 0. Enumerable.Sum over int uses checked addition, so a total
		/// above int.MaxValue throws OverflowException before the uint cast.
		/// </summary>
		private int GetCount(Func<PersonType, int> counter) => _persons?.Sum(counter) ?? 0;
		}
	}
