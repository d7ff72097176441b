/*
 * Builds the UVGZLAAC totals block for one institution: the master total is the unrounded sum of
 * all contributory salaries, whatever their gender. A category entry is added for each distinct
 * code, holding that code's female and male sums.
 */
using System.Collections.Generic;
using System.Linq;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.TotalBuilders
{
	class UVGZTotalBuilder : TotalBuilderBase<UVGZLAACSalaryExt, UVGZLAACTotalsType>
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		public UVGZTotalBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
		{
		}

		public override UVGZLAACTotalsType Build(string instIdRef, List<UVGZLAACSalaryExt> salaries)
		{
			Logger.Debug("Building UVGZLAACTotalsType for versicherungsinstitut " + instIdRef);

			var total = Utils.Sum(salaries, a => a.UVGZLAACContributorySalary);
			var uvgTotals = new UVGZLAACTotalsType
			{
				institutionIDRef = instIdRef,
				UVGZLAACCategoryTotals = UVGZ_LAAC_CategoryTotal(salaries),
				UVGZLAACMasterTotal = total // first level of totals
			};

			return uvgTotals;
		}

		private GenericCategoryTotalType[] UVGZ_LAAC_CategoryTotal(IEnumerable<UVGZLAACSalaryExt> salaries)
		{
			Logger.Debug("Building UVGZ_LAAC_CategoryTotal");
			// Groups by the full code, so "A1" and "A2" become separate categories, while
			// UVGTotalBuilder groups by the first character only.
			var groupedSalaries = salaries.GroupBy(a => a.UVGZLAACCode).ToDictionary(g => g.Key, g => g.ToList());
			var bla = new List<GenericCategoryTotalType>(groupedSalaries.Count);
			foreach (var kvp in groupedSalaries)
			{
				var key = kvp.Key;
				var maleTotal = Utils.Sum(kvp.Value.Where(a => a.MitarbeiterGender.GetValueOrDefault() == SexType.male), a => a.UVGZLAACContributorySalary);
				// A salary with no gender never equals female, so it is left out of the female
				// sum.
				var femaleTotal = Utils.Sum(kvp.Value.Where(a => a.MitarbeiterGender == SexType.female), a => a.UVGZLAACContributorySalary);
				bla.Add(new GenericCategoryTotalType
				{
					CategoryCode = key,
					FemaleTotal = femaleTotal,
					MaleTotal = maleTotal
				});
			}

			// Sorting by code fixes the output order, whatever order the dictionary enumerates its
			// groups in.
			return bla.OrderBy(x => x.CategoryCode).ToArray();
		}
	}
}
