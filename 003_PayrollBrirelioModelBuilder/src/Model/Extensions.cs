/*
 * Extension helpers for accounting periods, date strings, list filtering, and turning sum entries
 * into output types. The period helpers read From and To through Value, so a period with either
 * bound unset throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model;
using Payroll.Brirelio.Model;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public static class Extensions
    {
        /// <summary>
        /// Builds two ranges and leaves the overlap calculation to Commons.Utils.Intersect; the
        /// Start and End of the result become the new period.
        /// </summary>
        public static AccountingPeriod Intersect(this AccountingPeriod source1, DateTime from, DateTime to)
        {

            var range1 = new Range<DateTime>(source1.From.Value, source1.To.Value);
            var range2 = new Range<DateTime>(from, to);
            var intersect = Commons.Utils.Intersect(new List<IRange<DateTime>> { range1, range2 });

            return new AccountingPeriod(intersect.Start, intersect.End);
        }

        /// <summary>
        /// Parsing ignores the current culture and requires the string to match format exactly;
        /// otherwise DateTime.ParseExact throws.
        /// </summary>
        public static DateTime ParseDate(this string date, string format)
        {
            return DateTime.ParseExact(date, format, System.Globalization.CultureInfo.InvariantCulture);
        }


        /// <summary>
        /// Returns the source list itself when it is null or empty, and otherwise a new list of the
        /// items whose date lies between the bounds. With ignoreDays, the bounds first pass through
        /// FirstDayOfMonth and LastDayOfMonth; a null bound stays null.
        /// </summary>
        public static List<T> FilterByAccountingPeriod<T>(this List<T> source, Func<T, DateTime> dateFunc, AccountingPeriod accountingPeriod, bool ignoreDays = true)
        {
            if (source.IsNullOrEmpty()) return (source);

            var from = accountingPeriod.From;
            var to = accountingPeriod.To;

            if (ignoreDays)
            {
                from = from?.FirstDayOfMonth();
                to = to?.LastDayOfMonth();
            }

            return source.Where(x => dateFunc(x).Between(from, to)).ToList();
        }

        public static TimePeriodType GetTimePeriod(this Payroll.Model.AccountingPeriod dateRange)
        {
            if (dateRange == null) return (null);
            return (new TimePeriodType() { from = dateRange.From.Value, until = dateRange.To.Value });
        }


        /// <summary>
        /// A null entry or a Value of exactly zero gives null, so zero sums are left out of the
        /// output; ToSortSumOptional follows the same rules.
        /// </summary>
        public static SortSumType ToSortSum(this SumEntry item)
        {
            if (item == null) return (null);
            if (item.Value == 0m) return (null);

            return (new SortSumType
            {
                Text = item.Text,
                Sum = item.Value.WithTwoDecimals()
            });
        }

        public static SortSumOptionalType ToSortSumOptional(this SumEntry item)
        {
            if (item == null) return (null);
            if (item.Value == 0m) return (null);

            return (new SortSumOptionalType
            {
                Text = item.Text,
                Sum = item.Value.WithTwoDecimals()
            });
        }
    }
}
