/*
 * Builds a yearly recapitulation of salary codes over all given employees by flattening their
 * salary codes and splitting them into three buckets by yearly overview type. Codes whose type is
 * in the contribution list are grouped by code, insurance code and gender. Codes whose type is in
 * the wage list are grouped by code and insurance code. All remaining codes are grouped by code
 * alone. Each group's twelve month amounts are summed, zero or missing amounts are turned into 0
 * or null according to the show-zero flag, and the rows are sorted by numeric code; callers
 * construct the builder with its inputs and then call Build.
 */
using Commons;
using NLog;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto
{
    public class LohnkontoRekapModelBuilder
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly Company _company;
        private readonly List<Employee> _employees;
        /// <summary>
        /// When true, month amounts that are empty or zero after aggregation are set to 0; when
        /// false they are set to null, so the row shows no value for that month.
        /// </summary>
        private readonly bool _showZero;
        /// <summary>
        /// Overview types that select the first bucket, grouped down to gender; a type listed here
        /// and in the wage list puts its salaries into both of the first two buckets and keeps them
        /// out of the third.
        /// </summary>
        private readonly List<TypJahresAuswertung> _beitragKtgUvgz;
        private readonly List<TypJahresAuswertung> _lohnKtgUvgz;

        /// <summary>
        /// Stores the references as given, without copying or null checks; a null employee list or
        /// a null SalaryCodes on any employee fails only once Build runs SelectMany.
        /// </summary>
        public LohnkontoRekapModelBuilder(Company company, List<Employee> employees, bool showZero, List<TypJahresAuswertung> beitragKtgUvgz, List<TypJahresAuswertung> lohnKtgUvgz)
        {
            _company = company;
            _employees = employees;
            _showZero = showZero;
            _beitragKtgUvgz = beitragKtgUvgz;
            _lohnKtgUvgz = lohnKtgUvgz;
        }

        public List<RecapitulationItem> Build()
        {
            Logger.Debug("Aggregating Rekap");
            // One flat list across every employee, so the groupings below add up amounts of the
            // same code from different people.
            var allSalaries = _employees.SelectMany(x => x.SalaryCodes).ToList();
            var recaps = new List<RecapitulationItem>();
            // With no salary codes at all, an empty list is returned, and the zero handling and
            // sort are skipped.
            if (allSalaries.IsNullOrEmpty())
            {
                return recaps;
            }

            #region KTG/UVGZ BEITRÄGE

            // YearlyOverviewType is cast to the enum only after the null check. Id, Description,
            // the flags and the other metadata come from the first salary in the group, which is
            // the first matching code in employee order. Example: code 5010, insurance 1, a male
            // employee with January 100 and a female one with January 80 gives two rows, January
            // 100 and January 80. A month with no entries in the group sums to 0.
            var ktgUvgzBeitrag = allSalaries.Where(x => x.YearlyOverviewType != null && _beitragKtgUvgz.Contains((TypJahresAuswertung)x.YearlyOverviewType.Value)).GroupBy(x => new { x.Code, x.InsuranceCode, x.Gender }).Select(grp => new RecapitulationItem
            {
                Id = grp.First().Id,
                Code = grp.Key.Code,
                InsuranceCode = grp.Key.InsuranceCode,
                Gender = grp.Key.Gender,
                Description = grp.First().Description,
                Insurance = grp.First().Insurance,
                IsAlwaysVisible = grp.First().IsAlwaysVisible,
                IsAuxiliary = grp.First().IsAuxiliary,
                IsBase = grp.First().IsBase,
                IsExcess = grp.First().IsExcess,
                IsInvisible = grp.First().IsInvisible,
                SalaryYear = grp.First().SalaryYear,
                YearlyOverviewType = grp.First().YearlyOverviewType,
                WageStatement = grp.First().WageStatement,
                January = new SalaryItem(Month.January)
                {
                    Amount = grp.Where(x => x.January != null).Sum(x => x.January.Amount)
                },
                February = new SalaryItem(Month.February)
                {
                    Amount = grp.Where(x => x.February != null).Sum(x => x.February.Amount)
                },
                March = new SalaryItem(Month.March)
                {
                    Amount = grp.Where(x => x.March != null).Sum(x => x.March.Amount)
                },
                April = new SalaryItem(Month.April)
                {
                    Amount = grp.Where(x => x.April != null).Sum(x => x.April.Amount)
                },
                May = new SalaryItem(Month.May)
                {
                    Amount = grp.Where(x => x.May != null).Sum(x => x.May.Amount)
                },
                June = new SalaryItem(Month.June)
                {
                    Amount = grp.Where(x => x.June != null).Sum(x => x.June.Amount)
                },
                July = new SalaryItem(Month.July)
                {
                    Amount = grp.Where(x => x.July != null).Sum(x => x.July.Amount)
                },
                August = new SalaryItem(Month.August)
                {
                    Amount = grp.Where(x => x.August != null).Sum(x => x.August.Amount)
                },
                September = new SalaryItem(Month.September)
                {
                    Amount = grp.Where(x => x.September != null).Sum(x => x.September.Amount)
                },
                October = new SalaryItem(Month.October)
                {
                    Amount = grp.Where(x => x.October != null).Sum(x => x.October.Amount)
                },
                November = new SalaryItem(Month.November)
                {
                    Amount = grp.Where(x => x.November != null).Sum(x => x.November.Amount)
                },
                December = new SalaryItem(Month.December)
                {
                    Amount = grp.Where(x => x.December != null).Sum(x => x.December.Amount)
                },
            }).ToList();

            recaps.AddRange(ktgUvgzBeitrag);
            // Logs the row count, which is the number of distinct code, insurance code and gender
            // combinations.
            Logger.Debug($"Added {ktgUvgzBeitrag.Count} KTG/UVGZ Beiträge grouped by Code, LoaNr and Gender");

            #endregion KTG/UVGZ BEITRÄGE
            #region KTG/UVGZ Löhne

            // Gender is not part of the key, so men and women are merged and the row's Gender is
            // taken from whichever salary comes first. In the example above this yields one row
            // with January 180.
            var ktgUvgzLohn = allSalaries.Where(x => x.YearlyOverviewType != null && _lohnKtgUvgz.Contains((TypJahresAuswertung)x.YearlyOverviewType.Value)).GroupBy(x => new { x.Code, x.InsuranceCode }).Select(grp => new RecapitulationItem
            {
                Id = grp.First().Id,
                Code = grp.Key.Code,
                InsuranceCode = grp.Key.InsuranceCode,
                Description = grp.First().Description,
                Insurance = grp.First().Insurance,
                IsAlwaysVisible = grp.First().IsAlwaysVisible,
                IsAuxiliary = grp.First().IsAuxiliary,
                IsBase = grp.First().IsBase,
                IsExcess = grp.First().IsExcess,
                IsInvisible = grp.First().IsInvisible,
                SalaryYear = grp.First().SalaryYear,
                YearlyOverviewType = grp.First().YearlyOverviewType,
                WageStatement = grp.First().WageStatement,
                Gender = grp.First().Gender,
                January = new SalaryItem(Month.January)
                {
                    Amount = grp.Where(x => x.January != null).Sum(x => x.January.Amount)
                },
                February = new SalaryItem(Month.February)
                {
                    Amount = grp.Where(x => x.February != null).Sum(x => x.February.Amount)
                },
                March = new SalaryItem(Month.March)
                {
                    Amount = grp.Where(x => x.March != null).Sum(x => x.March.Amount)
                },
                April = new SalaryItem(Month.April)
                {
                    Amount = grp.Where(x => x.April != null).Sum(x => x.April.Amount)
                },
                May = new SalaryItem(Month.May)
                {
                    Amount = grp.Where(x => x.May != null).Sum(x => x.May.Amount)
                },
                June = new SalaryItem(Month.June)
                {
                    Amount = grp.Where(x => x.June != null).Sum(x => x.June.Amount)
                },
                July = new SalaryItem(Month.July)
                {
                    Amount = grp.Where(x => x.July != null).Sum(x => x.July.Amount)
                },
                August = new SalaryItem(Month.August)
                {
                    Amount = grp.Where(x => x.August != null).Sum(x => x.August.Amount)
                },
                September = new SalaryItem(Month.September)
                {
                    Amount = grp.Where(x => x.September != null).Sum(x => x.September.Amount)
                },
                October = new SalaryItem(Month.October)
                {
                    Amount = grp.Where(x => x.October != null).Sum(x => x.October.Amount)
                },
                November = new SalaryItem(Month.November)
                {
                    Amount = grp.Where(x => x.November != null).Sum(x => x.November.Amount)
                },
                December = new SalaryItem(Month.December)
                {
                    Amount = grp.Where(x => x.December != null).Sum(x => x.December.Amount)
                },
            }).ToList();

            recaps.AddRange(ktgUvgzLohn);
            Logger.Debug($"Added {ktgUvgzLohn.Count} KTG/UVGZ Löhne grouped by Code, LoaNr");

            #endregion KTG/UVGZ Löhne

            #region Alles andere

            // Takes salaries without an overview type or with a type in neither list. Grouping by
            // Code alone merges different insurance codes and genders, and both values are copied
            // from the first salary of the group. Example: code 7000 with insurance 1 at 50 and
            // insurance 2 at 30 in March gives one row with March 80.
            var otherRecaps = allSalaries.Where(x => x.YearlyOverviewType == null || (!_lohnKtgUvgz.Contains((TypJahresAuswertung)x.YearlyOverviewType.Value) && !_beitragKtgUvgz.Contains((TypJahresAuswertung)x.YearlyOverviewType.Value))).GroupBy(x => new { x.Code }).Select(grp => new RecapitulationItem
            {
                Id = grp.First().Id,
                Code = grp.Key.Code,
                Description = grp.First().Description,
                Insurance = grp.First().Insurance,
                IsAlwaysVisible = grp.First().IsAlwaysVisible,
                IsAuxiliary = grp.First().IsAuxiliary,
                IsBase = grp.First().IsBase,
                IsExcess = grp.First().IsExcess,
                IsInvisible = grp.First().IsInvisible,
                SalaryYear = grp.First().SalaryYear,
                YearlyOverviewType = grp.First().YearlyOverviewType,
                WageStatement = grp.First().WageStatement,
                Gender = grp.First().Gender,
                InsuranceCode = grp.First().InsuranceCode,
                January = new SalaryItem(Month.January)
                {
                    Amount = grp.Where(x => x.January != null).Sum(x => x.January.Amount)
                },
                February = new SalaryItem(Month.February)
                {
                    Amount = grp.Where(x => x.February != null).Sum(x => x.February.Amount)
                },
                March = new SalaryItem(Month.March)
                {
                    Amount = grp.Where(x => x.March != null).Sum(x => x.March.Amount)
                },
                April = new SalaryItem(Month.April)
                {
                    Amount = grp.Where(x => x.April != null).Sum(x => x.April.Amount)
                },
                May = new SalaryItem(Month.May)
                {
                    Amount = grp.Where(x => x.May != null).Sum(x => x.May.Amount)
                },
                June = new SalaryItem(Month.June)
                {
                    Amount = grp.Where(x => x.June != null).Sum(x => x.June.Amount)
                },
                July = new SalaryItem(Month.July)
                {
                    Amount = grp.Where(x => x.July != null).Sum(x => x.July.Amount)
                },
                August = new SalaryItem(Month.August)
                {
                    Amount = grp.Where(x => x.August != null).Sum(x => x.August.Amount)
                },
                September = new SalaryItem(Month.September)
                {
                    Amount = grp.Where(x => x.September != null).Sum(x => x.September.Amount)
                },
                October = new SalaryItem(Month.October)
                {
                    Amount = grp.Where(x => x.October != null).Sum(x => x.October.Amount)
                },
                November = new SalaryItem(Month.November)
                {
                    Amount = grp.Where(x => x.November != null).Sum(x => x.November.Amount)
                },
                December = new SalaryItem(Month.December)
                {
                    Amount = grp.Where(x => x.December != null).Sum(x => x.December.Amount)
                },
            }).ToList();

            recaps.AddRange(otherRecaps);
            Logger.Debug($"Added all others Löhne: {otherRecaps.Count}, grouped by Code ");
            #endregion Alles andere

            // Runs after all three buckets are combined, so the same zero rule applies to every
            // row. Only the Amount of each item returned by SalaryItemsAsList is changed.
            recaps.ForEach(rekapItem =>
            {
                rekapItem.SalaryItemsAsList().ForEach(salaryItem =>
                {
                    // Sums over empty groups come out as 0, so this check also catches months that
                    // had no entries. Example: with _showZero false, a January total of 0 becomes
                    // null. With it true, a null amount becomes 0.
                    if (salaryItem.Amount.IsNumericNullOrZero())
                    {
                        salaryItem.Amount = _showZero ? 0 : (double?)null;
                    }
                });
            });


            Logger.Debug("Aggregating Rekap finished");
            // Codes are compared as numbers, so "900" sorts before "5010", unlike in string order.
            // Every Code must parse as a double under the current culture, or double.Parse throws.
            // OrderBy is stable, so rows with the same code keep their bucket order:
            // contributions, then wages, then the rest.
            return recaps.OrderBy(x => double.Parse(x.Code)).ToList();
        }
    }
}
