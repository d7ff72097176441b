/*
 * Builds the UVGLAA totals block for one institution from its salary records. It yields a master
 * total over every salary, branch entries keyed by the first character of each non-empty code, and
 * female and male person counts. Codes ending in 3 feed the BU sums and codes ending in 1 or 2
 * feed the NBU sums, split by employee gender through FilterBy. Person counts come from the
 * provider's September insured-employee list, and only when the input period ends in September or
 * later.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;

namespace Payroll.Brirelio.ModelBuilder.TotalBuilders
{
	class UVGTotalBuilder : TotalBuilderBase<UVGLAASalaryExt, UVGLAATotalsType>
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

		/// <summary>
		/// Example: code "A1" or "B2" counts as NBU, "A3" counts as BU, and a code ending in any
		/// other digit, such as "A0", lands in neither sum.
		/// </summary>
		private readonly Func<UVGLAASalaryExt, bool> NBU = sal => sal.UVGLAACode.EndsWith("1") || sal.UVGLAACode.EndsWith("2");
		private readonly Func<UVGLAASalaryExt, bool> BU = sal => sal.UVGLAACode.EndsWith("3");

		public UVGTotalBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
		{
		}

		public override UVGLAATotalsType Build(string instIdRef, List<UVGLAASalaryExt> salaries)
		{
			Logger.Debug("Building UVGLAATotalsType for versicherungsinstitut " + instIdRef);

			// The master total covers every salary passed in, including those with an empty code
			// that the branch grouping below drops.
			var total = Utils.Sum(salaries, a => a.UVGLAAContributorySalary);

			// Empty codes are filtered first because Substring(0, 1) would throw on them; "A1" and
			// "A3" both fall into branch "A".
			var groupedSalaries = salaries
				.Where(a => !string.IsNullOrEmpty(a.UVGLAACode))
				.GroupBy(a => a.UVGLAACode.Substring(0, 1))
				.ToDictionary(g => g.Key, g => g.ToList());

			var branchTotals = groupedSalaries
				.Select(item =>
					new UVGLAABranchTotalType
					{
						BranchIdentifier = item.Key,
						FemaleTotals = FemaleTotal(groupedSalaries),
						MaleTotals = MaleTotals(groupedSalaries)
					})
				.ToList();

			int femaleCount;
			int maleCount;
			// Periods ending January to August report zero persons without querying the provider,
			// and from September on the September headcount is used.
			if (DataProvider.InputParams.Date.End.Month < 9)
			{
				femaleCount = 0;
				maleCount = 0;
			}
			else
			{
				var insuredEmployee = DataProvider.GetUVGInsuredEmployeeInSeptember();
				femaleCount = insuredEmployee.Count(x => x.Gender == SexType.female);
				maleCount = insuredEmployee.Count(x => x.Gender == SexType.male);
			}

			// An empty branch list is written as null instead of a zero-length array.
			var uvgTotals = new UVGLAATotalsType
			{
				institutionIDRef = instIdRef,
				UVGLAABranchTotals = branchTotals.IsNullOrEmpty() ? null : branchTotals.ToArray(),
				UVGLAAMasterTotal = total.WithTwoDecimals(), // first level of totals
				NumberOfFemalePersons = femaleCount.ToString(),
				NumberOfMalePersons = maleCount.ToString(),
			};
			return uvgTotals;
		}

		private UVGLAAGenericTotalType MaleTotals(Dictionary<string, List<UVGLAASalaryExt>> groupedSalaries)
		{
			decimal totalBU = 0;
			decimal totalNBU = 0;
			// Sums over every group in the dictionary, so the result spans all branches passed in.
			foreach (var kvp in groupedSalaries)
			{
				totalBU += Utils.Sum(FilterBy(kvp.Value, SexType.male, BU), a => a.UVGLAAContributorySalary);
				totalNBU += Utils.Sum(FilterBy(kvp.Value, SexType.male, NBU), a => a.UVGLAAContributorySalary);
			}
			return new UVGLAAGenericTotalType
			{
				BUAPTotal = totalBU.WithTwoDecimals(),
				NBUBUANPAPTotal = totalNBU.WithTwoDecimals()
			};
		}

		private UVGLAAGenericTotalType FemaleTotal(Dictionary<string, List<UVGLAASalaryExt>> groupedSalaries)
		{
			decimal totalBU = 0;
			decimal totalNBU = 0;
			foreach (var kvp in groupedSalaries)
			{
				totalBU += Utils.Sum(FilterBy(kvp.Value, SexType.female, BU), a => a.UVGLAAContributorySalary);
				totalNBU += Utils.Sum(FilterBy(kvp.Value, SexType.female, NBU), a => a.UVGLAAContributorySalary);
			}
			return new UVGLAAGenericTotalType
			{
				BUAPTotal = totalBU.WithTwoDecimals(),
				NBUBUANPAPTotal = totalNBU.WithTwoDecimals()
			};
		}

		/// <summary>
		/// Because of the nullable comparison, a salary with no gender set never matches either sex
		/// and is left out of both gender totals.
		/// </summary>
		private static IEnumerable<UVGLAASalaryExt> FilterBy(IEnumerable<UVGLAASalaryExt> source, SexType? sex, Func<UVGLAASalaryExt, bool> predicate)
		{
			return source.Where(a => a.MitarbeiterGender == sex && predicate(a));
		}
	}
}
