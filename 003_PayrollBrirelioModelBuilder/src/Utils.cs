/*
 * Stateless helpers shared by the model builders. They cover trimming strings to null, counting
 * months across date ranges, picking the employments active in a month, and spotting special tax
 * codes. Others sum decimal fields, clamp a date against a reporting date, convert the values of a
 * dictionary, and test whether a family-allowance association carries a cantonal number.
 */
using Commons;
using Commons.Exceptions;
using Payroll.Model.API;
using Payroll.Model.Impl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Payroll.Brirelio.ModelBuilder
{
    internal static class Utils
    {
        /// <summary>
        /// The pattern has no anchors, so any three consecutive capital letters anywhere in the
        /// code count. Combined with the ToUpperInvariant call below, the test ignores case: "ab1c"
        /// fails, but "xabc9" matches.
        /// </summary>
        private static readonly Regex SonderFallQstCode = new Regex(@"[A-Z]{3}", RegexOptions.Compiled);

        /// <summary>
        /// Returns the trimmed text, or null when trimming leaves nothing.
        /// </summary>
        public static string GetNullIfEmpty(string input) => input.SecureTrim().IsNullOrEmpty() ? null : input.SecureTrim();
        /// <summary>
        /// Adds GetNrMonthInRangeWithinYear over all ranges. A null or empty list gives 0.
        /// </summary>
        public static int GetNumberOfMonths(List<IRange<DateTime>> ranges) => !ranges.IsNullOrEmpty() ? ranges.Sum(range => range.GetNrMonthInRangeWithinYear()) : 0;
        /// <summary>
        /// An employment is kept when it starts on or before the last day of date's month and
        /// either has no leave date or its leave date passes GreaterSameYearMonth against date. A
        /// null or empty source gives a new empty list.
        /// </summary>
        public static List<IEmployment> FilterAlleStellenInMonat(List<IEmployment> source, DateTime date) => !source.IsNullOrEmpty() ? source.Where(x => x.EntryDate <= date.LastDayOfMonth() && (!x.LeaveDate.HasValue || x.LeaveDate.Value.GreaterSameYearMonth(date))).ToList() : new List<IEmployment>();
        public static bool IsQstCodeSonderfall(string qstCode) => !qstCode.IsNullOrEmpty() && SonderFallQstCode.Matches(qstCode.ToUpperInvariant()).Count >= 1;
        /// <summary>
        /// A null or empty sequence sums to zero. The result always goes through
        /// SerializationHelper.WithTwoDecimals.
        /// </summary>
        public static decimal Sum<T>(IEnumerable<T> salaries, Func<T, decimal> attribute) => SerializationHelper.WithTwoDecimals(salaries.IsNotNullOrEmpty() ? salaries.Sum(attribute) : decimal.Zero);

        /// <summary>
        /// Null or empty text gives 0. The Unicode minus sign is swapped for an ASCII hyphen. Only
        /// a leading sign and a decimal point are allowed, read with the German culture. Text with
        /// group separators, exponents or surrounding spaces raises ManagedException.
        /// </summary>
        private static double Parse(string aNumber)
        {
            if (string.IsNullOrEmpty(aNumber))
            {
                return 0;
            }
            double result;
            if (double.TryParse(aNumber.Replace("−", "-"), System.Globalization.NumberStyles.AllowLeadingSign | System.Globalization.NumberStyles.AllowDecimalPoint, CultureInfoProvider.ByLanguage(Language.DE).CI, out result))
            {
                return result;
            }
            throw new ManagedException("Cannot Parse Double " + aNumber);
        }

        /// <summary>
        /// Caps an end date at the reporting date. A missing date, or one after meldeDatum, returns
        /// meldeDatum. Otherwise the given date is returned unchanged.
        /// </summary>
        public static DateTime GetAccountingTimeTo(DateTime? date, DateTime meldeDatum)
        {
            if (!date.HasValue || date.Value > meldeDatum)
            {
                return meldeDatum;
            }

            // At this point date is known to be at or before meldeDatum, so Min yields date
            // itself.
            return new[] { date, meldeDatum }.Min().Value;
        }

        /// <summary>
        /// Mirror of GetAccountingTimeTo. A missing date, or one before meldeDatum, returns
        /// meldeDatum. Otherwise the later given date is returned.
        /// </summary>
        public static DateTime GetAccountingTimeFrom(DateTime? date, DateTime meldeDatum)
        {
            if (!date.HasValue || date.Value < meldeDatum)
            {
                return meldeDatum;
            }

            return new[] { date, meldeDatum }.Max().Value;
        }

        /// <summary>
        /// Builds a new dictionary with the same keys, calling converter once per value.
        /// </summary>
        public static Dictionary<T, Z> ConvertValues<T, Z, W>(Dictionary<T, W> source, Func<W, Z> converter) => source.Keys.ToDictionary(it => it, it => converter(source[it]));

        /// <summary>
        /// Unlike ConvertValues, this drops keys whose list is null or empty. The result can
        /// therefore have fewer keys than the source.
        /// </summary>
        public static Dictionary<T, List<Z>> ConvertListValues<T, Z, W>(Dictionary<T, List<W>> source, Func<W, Z> converter)
        {
            Dictionary<T, List<Z>> result = new Dictionary<T, List<Z>>();
            foreach (var item in source.Keys)
            {
                List<W> converted = source[item];
                if (!converted.IsNullOrEmpty())
                {
                    result.Add(item, converted.ConvertAll(x => converter(x)));
                }
            }

            return result;
        }

        /// <summary>The later of a date that may be unknown and a date.</summary>
        public static DateTime? Max(DateTime? date, DateTime other) => date.HasValue && date.Value > other ? date : other;

        /// <summary>The earlier of a date that may be unknown (open end) and a date.</summary>
        public static DateTime? Min(DateTime? date, DateTime other) => date.HasValue && date.Value < other ? date : other;

        /// <summary>The last moment of the date's month.</summary>
        public static DateTime EndOfMonth(this DateTime date) => date.LastDayOfMonth().Date.AddDays(1).AddTicks(-1);

        /// <summary>The value of the key, or the default when the key is absent.</summary>
        public static TValue GetOrElse<TKey, TValue>(this IDictionary<TKey, TValue> source, TKey key, TValue orElse = default(TValue)) => source.TryGetValue(key, out var value) ? value : orElse;

        /// <summary>All loaded entries of the cache.</summary>
        public static Dictionary<TKey, TValue> GetAll<TKey, TValue>(this LazyDictionaryCache<TKey, TValue> cache) => cache.GetCache();

        /// <summary>
        /// Returns true when any detail has a non-blank CantonalNr. If none does, it returns
        /// whether any detail has a non-blank CantonalSubNr. A null or empty list gives false.
        /// </summary>
        public static bool IsCantonalFamAssociationDefined(List<FamilyAllowanceAssociationDetails> details)
        {
            if (details.IsNullOrEmpty())
            {
                return false;
            }
            if (!details.Any(x => x.CantonalNr.SecureTrim().IsNotNullOrEmpty()))
            {
                return details.Any(x => x.CantonalSubNr.SecureTrim().IsNotNullOrEmpty());
            }

            return true;
        }
    }
}
