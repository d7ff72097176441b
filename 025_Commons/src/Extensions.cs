/*
 * Static extension methods used across the library: reporting-period checks on dates and
 * IRange<DateTime> values, calendar boundaries such as the first or last day of a month or year,
 * list chunking and run grouping, null-safe emptiness tests, tolerance-based zero and equality
 * tests for doubles, and small conversion and wrapping helpers. Most methods stand alone, but the
 * range checks build on each other. InLohnlaufMeldeMonat narrows a range to its end and hands it
 * to InYearMonthRange. The InRange overloads all lead into the nullable start/end version, where a
 * missing bound leaves that side open. The only shared value is the CurrencyEpsilon constant.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Commons
{
    public static class Extensions
    {
        /// <summary>
        /// Absolute threshold below which a double counts as zero, and the relative factor that
        /// EqualsWithTolerance scales by its first operand.
        /// </summary>
        private const double CurrencyEpsilon = 0.00001;

        /// <summary>
        /// Finds the enum member's field by its name and returns the text of its first
        /// StringValueAttribute, or null when the member has none.
        /// </summary>
        public static string GetStringValue(this Enum value)
        {
            // Get the type
            var type = value.GetType();

            // Get fieldinfo for this type
            var fieldInfo = type.GetField(value.ToString());

            // Get the stringvalue attributes
            var attribs = fieldInfo.GetCustomAttributes(typeof (StringValueAttribute), false) as StringValueAttribute[];

            // Return the first if there was a match.
            return attribs.Length == 0 ? null : attribs[0].StringValue;
        }


        public static DateTime? GetNullIfMinDate(this DateTime dateTime)
        {
            // Both the .NET minimum date and the SQL Server minimum (SqlDateTime.MinValue,
            // 1753-01-01) map to null, so either reads as no date; any other value comes back
            // unchanged.
            if (dateTime == DateTime.MinValue || dateTime == (DateTime)SqlDateTime.MinValue)
                return null;
            return dateTime;
        }


        public static List<List<T>> ChunkBy<T>(this List<T> source, int chunkSize)
        {
            // Integer-divides each element's index by chunkSize to pick its chunk. For example, 7
            // items with chunkSize 3 fall into indexes 0-2, 3-5 and 6, giving chunks of 3, 3 and
            // 1. Order is kept and only the last chunk can be shorter. A chunkSize of zero makes
            // the division throw.
            return source
                .Select((x, i) => new { Index = i, Value = x })
                .GroupBy(x => x.Index / chunkSize)
                .Select(x => x.Select(v => v.Value).ToList())
                .ToList();
        }

        /// <summary>
        /// Lazily splits the sequence into runs. Each next item joins the current run while
        /// predicate(lastItemOfRun, next) holds; otherwise the run is yielded and a new one starts.
        /// For example, 1,2,3,5,6 with (a,b) =&gt; b == a + 1 gives [1,2,3] and [5,6]. An empty
        /// source yields nothing, and the source is read once, as groups are consumed.
        /// </summary>
        public static IEnumerable<IEnumerable<T>> SequentialGroup<T>(this IEnumerable<T> source, Func<T, T, bool> predicate)
        {
            using (var iterator = source.GetEnumerator())
            {
                if (!iterator.MoveNext())
                    yield break;

                // The first item always opens the first run, so every yielded run holds at least
                // one element.
                var list = new List<T> { iterator.Current };
                while (iterator.MoveNext())
                {
                    if (!predicate(list[list.Count - 1], iterator.Current))
                    {
                        yield return list;
                        list = new List<T>();
                    }

                    list.Add(iterator.Current);
                }

                if (list.Any())
                    yield return list;
            }
        }

        public static Stream ToStream(this string str, Encoding encoding)
        {
            var memStream = new MemoryStream();
            var buffer = encoding.GetBytes(str);
            memStream.Write(buffer, 0, buffer.Length);
            // Rewinds to position 0 so a reader starts at the first byte; without this, reads
            // would return nothing. The caller owns the returned stream.
            memStream.Position = 0;
            return memStream;
        }

        /// <summary>
        /// Checks if the where the range end month is equals to the input month.
        /// </summary>
        /// <param name="range">The Range containing the month that should be compared with the input</param>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool InLohnlaufMeldeMonat(this IRange<DateTime> range, DateTime input)
        {
            // Collapses the range to its end date, so only the end's year and month count. For a
            // range 2021-01-01..2021-03-31, input 2021-03-15 gives true and 2021-02-15 gives
            // false.
            var rangeEndOnly = new Range<DateTime> { Start = range.End, End = range.End };
            return rangeEndOnly.InYearMonthRange(input);
        }

        public static bool SameYear(this IRange<DateTime> range, IRange<DateTime> input)
        {
            // True only when each range lies within one calendar year and both are the same year.
            // For example, 2021-01..2021-06 against 2021-07..2021-12 is true, while any range that
            // crosses a year change gives false.
            if (input.Start.Year == input.End.Year && range.Start.Year == range.End.Year)
            {
                if (input.Start.Year == range.End.Year)
                {
                    return true;
                }
            }

            return false;
        }

        public static bool InYearRange(this IRange<DateTime> range, DateTime input)
        {
            // Compares years only, inclusive at both ends; month, day and time are ignored.
            if (input.Year >= range.Start.Year && input.Year <= range.End.Year)
            {
                return true;
            }
            return false;
        }

        public static bool InYearMonthRange(this IRange<DateTime> range, DateTime input)
        {
            // Checks the year bounds and the month bounds as two separate inclusive tests. For
            // 2021-02..2021-05, input 2021-04-10 passes both, while 2021-06-01 fails the month
            // test. Day and time are ignored.
            if (input.Year >= range.Start.Year && input.Year <= range.End.Year)
            {
                if (input.Month >= range.Start.Month && input.Month <= range.End.Month)
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        public static IRange<DateTime> PrevYear(this IRange<DateTime> range)
        {
            // Moves the range one year back and widens it to whole years: 2021-03-01..2021-06-30
            // becomes 2020-01-01..2020-12-31.
            return new Range<DateTime>
            {
                Start = range.Start.FirstDayOfPrevYear(),
                End = range.End.LastDayOfPrevYear()
            };
        }

        /// <summary>
        /// Is not null and greater than 0
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool IsNotNullOrEmpty<T>(this List<T> list)
        {
            return !list.IsNullOrEmpty();
        }
        public static bool IsNotNullOrEmpty<T>(this IEnumerable<T> list)
        {
            return !list.IsNullOrEmpty();
        }

        /// <summary>
        /// Return false if the list is not null and greater than 0
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static bool IsNullOrEmpty<T>(this List<T> list)
        {
            return list == null || list.Count == 0;
        }
        /// <summary>
        /// The List overload reads Count and never enumerates. This IEnumerable overload uses Any,
        /// which pulls at most one element, so a deferred query is run only up to its first item.
        /// </summary>
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> list)
        {
            return list == null || !list.Any();
        }

        /// <summary>
        /// Walks the items once and returns the materialised list, or the source itself when it is
        /// null or empty. A single item [a] calls only actionFirst(a). [a,b] calls actionFirst(a),
        /// actionBetween(a,b) and actionLast(b). [a,b,c] calls actionFirst(a), actionBetween(a,b)
        /// and actionLast(c), so with three or more items the final pair gets no actionBetween
        /// call.
        /// </summary>
        public static IEnumerable<TSource> ForEach<TSource>(this IEnumerable<TSource> source, Action<TSource> actionFirst, Action<TSource> actionLast, Action<TSource, TSource> actionBetween)
        {
            if (source.IsNullOrEmpty())
                return source;

            TSource previousItem = default(TSource);

            // Copying to a list makes the source enumerate once and lets the final element be
            // found before the loop.
            var list = source.ToList();
            var last = list.Last();

            foreach (var item in list)
            {
                // The first item is recognised by previousItem still being null.
                if (previousItem == null)
                {
                    actionFirst(item);
                    previousItem = item;
                    continue;
                }

                if (item.Equals(last))
                {
                    if (list.Count == 2)
                        actionBetween(previousItem, item);

                    actionLast(item);
                    previousItem = item;
                    continue;
                }

                actionBetween(previousItem, item);

                previousItem = item;
            }
            return list;
        }

        /// <summary>
        /// Copies the source into a list before any action runs, so the whole sequence is read
        /// first; null or empty input does nothing.
        /// </summary>
        public static void ForEach<TSource>(this IEnumerable<TSource> source, Action<TSource> action)
        {
            if (source.IsNullOrEmpty())
                return;
            var list = source.ToList();
            foreach (var item in list)
            {
                action(item);
            }
        }

        /// <summary>
        /// Yields the same groups as SequentialGroup: an item joins the current group while
        /// predicate(lastOfGroup, item) is true. For example, "aabba" with character equality gives
        /// "aa", "bb" and "a".
        /// </summary>
        public static IEnumerable<IEnumerable<T>> GroupWhile<T>(this IEnumerable<T> source, Func<T, T, bool> predicate)
        {
            using (var iterator = source.GetEnumerator())
            {
                if (!iterator.MoveNext())
                    yield break;

                var list = new List<T> { iterator.Current };
                while (iterator.MoveNext())
                {
                    if (predicate(list.Last(), iterator.Current))
                    {
                        list.Add(iterator.Current);
                    }
                    else
                    {
                        yield return list;
                        list = new List<T> { iterator.Current };
                    }
                }
                yield return list;
            }
        }


        public static List<T> FilterDuplicates<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector)
        {
            // Keeps the first item for each key, in the order the keys first appear, and drops
            // later items with a key already seen. For example, keys 1,2,1,3 keep the items at
            // positions 0, 1 and 3.
            return source
                .GroupBy(keySelector)
                .Select(m => m.First()).ToList();
        }

        public static bool HasSameYearMonth(this DateTime dateToCheck, DateTime date)
        {
            return dateToCheck.Year == date.Year && dateToCheck.Month == date.Month;
        }

        public static bool InYearMonthRange(this DateTime dateToCheck, DateTime? startDate, DateTime? endDate)
        {
            // Widens the bounds to whole months before the inclusive InRange test: the start
            // becomes the 1st of its month and the end the last day of its month, both at 00:00. A
            // null bound stays open. For example, 2021-02-15..2021-04-10 becomes
            // 2021-02-01..2021-04-30.
            DateTime? beginDate = startDate == null ? (DateTime?)null : new DateTime(startDate.Value.Year, startDate.Value.Month, 1);
            DateTime? lastDate = endDate == null ? (DateTime?)null : new DateTime( endDate.Value.Year, endDate.Value.Month, DateTime.DaysInMonth( endDate.Value.Year, endDate.Value.Month ));

            return dateToCheck.InRange(beginDate, lastDate);
        }

        public static bool InRange(this DateTime dateToCheck, IRange<DateTime?> period)
        {
            return dateToCheck.InRange(period.Start, period.End);
        }

        public static bool InRange(this DateTime dateToCheck, IRange<DateTime> period)
        {
            return dateToCheck.InRange(period.Start, period.End);
        }

        public static bool InRange(this DateTime dateToCheck, DateTime? startDate, DateTime? endDate)
        {
            // Inclusive test where a null bound leaves that side open; when both bounds are null
            // the result is always true.
            if (startDate.HasValue && endDate.HasValue)
                return dateToCheck >= startDate && dateToCheck <= endDate;
            if (startDate != null && endDate == null)
                return dateToCheck >= startDate;
            if (startDate == null && endDate != null)
                return dateToCheck <= endDate;
            return true;
        }

        public static bool InRange(this int toCheck, IRange<int> range)
        {
            return toCheck.InRange(range.Start, range.End);
        }

        public static bool InRange(this int toCheck, int start, int end)
        {
            return toCheck >= start && toCheck <= end;
        }

        public static bool GreaterYearMonth( this DateTime dateToCheck, DateTime date ) {
            // Compares only year, then month, and ignores the day. 2021-03-01 is greater than
            // 2021-02-28, but 2021-03-31 is not greater than 2021-03-01.
            if (dateToCheck.Year < date.Year)
                return false;
            if (dateToCheck.Year > date.Year)
                return true;
            return (dateToCheck.Month > date.Month);
        }

        /// <summary>
        /// Same as GreaterYearMonth, but also true when year and month are equal.
        /// </summary>
        public static bool GreaterSameYearMonth(this DateTime dateToCheck, DateTime date) {
            if (dateToCheck.Year < date.Year)
                return false;
            if (dateToCheck.Year > date.Year)
                return true;
            return (dateToCheck.Month >= date.Month);
        }

        public static bool InRange( this DateTime dateToCheck, DateTime startDate, DateTime? endDate ) {
            // The start bound is required, and a null end leaves the range open toward later
            // dates. Both bounds are inclusive.
            if (endDate != null)
                return dateToCheck >= startDate && dateToCheck <= endDate;
            return dateToCheck >= startDate;
        }

        public static bool InRange(this DateTime dateToCheck, DateTime startDate, DateTime endDate)
        {
            return dateToCheck >= startDate && dateToCheck <= endDate;
        }


        /// <summary>
        /// Determine if a <see cref="System.DateTime"/> is between two dates
        /// (inclusive).
        /// </summary>
        /// <param name="input">The <see cref="System.DateTime"/> this method
        /// extends.</param>
        /// <param name="from">The from <see cref="System.DateTime"/>.</param>
        /// <param name="to">The to <see cref="System.DateTime"/>.</param>
        /// <param name="fromIncluded">Message from is included</param>
        /// <param name="toIncluded">Message to is included</param>
        /// <returns>True if the date is between (inclusive) the from and to dates,
        /// otherwise false.</returns>
        public static bool Between(this DateTime input, DateTime? from, DateTime? to, bool fromIncluded = true, bool toIncluded = true ) {
            // The two flags make each bound inclusive or exclusive on its own, and a null bound
            // leaves that side open. For example, input 2021-05-01 with from 2021-01-01 and to
            // 2021-05-01 is true by default, but false when toIncluded is false.
            if (from.HasValue && to.HasValue)
                if (fromIncluded && toIncluded) {
                    return input >= from && input <= to;
                } else if (fromIncluded && !toIncluded) {
                    return input >= from && input < to;
                } else if (!fromIncluded && toIncluded) {
                    return input > from && input <= to;
                } else {
                    return input > from && input < to;
                }
           else if (from.HasValue && !to.HasValue)
                 if (fromIncluded) return input >= from; else return input > from;
           else if (!from.HasValue && to.HasValue)
                 if (toIncluded) return input <= to; else return input < to;
           // Reached only when both bounds are null.
           return true;
        }

        /// <summary>
        /// Checks if the input is in the same year
        /// </summary>
        /// <param name="thiz"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool SameYear(this DateTime thiz, DateTime input)
        {
            return input.Year == thiz.Year;
        }

        /// <summary>
        /// Checks if the input has the same year and month
        /// </summary>
        /// <param name="thiz"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool SameMonthAndYear(this DateTime thiz, DateTime input)
        {
            return input.Year == thiz.Year && input.Month == thiz.Month;
        }

        /// <summary>
        /// Checks if the input has the same year, month and day
        /// </summary>
        /// <param name="thiz"></param>
        /// <param name="input"></param>
        /// <returns></returns>
        public static bool SameDayMonthAndYear(this DateTime thiz, DateTime input)
        {
            return input.Year == thiz.Year && input.Month == thiz.Month && input.Day == thiz.Day;
        }

        /// <summary>
        /// Returns the first day of the given date
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime FirstDayOfYear(this DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }

        /// <summary>
        /// Returns the last day of the given year
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime LastDayOfYear(this DateTime date)
        {
            return new DateTime(date.Year, 12, 31);
        }

        /// <summary>
        /// Returns the date with the day set to first and the time set to zero
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime OnlyMonthAndYear(this DateTime date)
        {
            // Chains FirstDayOfMonth with JustBeforeMidnightTime, so 2021-03-17 08:00 gives
            // 2021-03-01 23:59:59.
            return FirstDayOfMonth(date).JustBeforeMidnightTime();
        }

        /// <summary>
        /// Returns the first day of the given month
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime FirstDayOfMonth(this DateTime date)
        {
            // A date already on the 1st is returned as is, keeping its time of day; any other date
            // comes back at 00:00.
            return date.Day == 1 ? date : new DateTime(date.Year, date.Month, 1);
        }

        /// <summary>
        /// Returns true if the given date is the last day of the month
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool IsLastDayOfMonth(this DateTime date)
        {
            var daysInMonth = DateTime.DaysInMonth(date.Year, date.Month);
            return date.Day == daysInMonth;
        }

        /// <summary>
        /// Returns the last day of the year prior to the current date's year
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime LastDayOfPrevPrevYear(this DateTime date)
        {
            // Goes two years back: any date in 2021 gives 2019-12-31.
            return new DateTime(date.Year - 2, 12, 31);
        }

        /// <summary>
        /// Returns the first day of the last year
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime FirstDayOfPrevYear(this DateTime date)
        {
            return new DateTime(date.Year - 1, 1, 1);
        }

        /// <summary>
        /// Returns the last day of the year prior to the current date's year
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime LastDayOfPrevYear(this DateTime date)
        {
            return new DateTime(date.Year - 1, 12, 31);
        }

        /// <summary>
        /// Returns the last day of the given month
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime LastDayOfMonth(this DateTime date)
        {
            var daysInMonth = DateTime.DaysInMonth(date.Year, date.Month);

            // As in FirstDayOfMonth, a date already on the last day keeps its time, and any other
            // date comes back at 00:00. For example, 2020-02-10 gives 2020-02-29 in the leap year.
            return daysInMonth == date.Day ? date : new DateTime(date.Year, date.Month, daysInMonth);
        }

        /// <summary>
        /// Returns the last day of prior the given month
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime LastDayOfPrevMonth( this DateTime date ) {
            // Steps through the 1st of the month so AddMonths always lands on a valid day. For
            // example, 2021-03-31 becomes 2021-03-01, then 2021-02-01, and February's 28 days give
            // 2021-02-28.
            var firstDayOfthisMonth = new DateTime(date.Year, date.Month, 1);
            var lastDayOfLastMonth = firstDayOfthisMonth.AddMonths(-1);
            var daysOfLastMonth = DateTime.DaysInMonth(lastDayOfLastMonth.Year, lastDayOfLastMonth.Month);
            return new DateTime(lastDayOfLastMonth.Year, lastDayOfLastMonth.Month, daysOfLastMonth);
        }
        
        /// <summary>
        /// Returns the first day of prior the given month
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime FirstDayOfPrevMonth( this DateTime date) {
            // For example, 2021-01-20 goes to 2021-01-01 and then back one month to 2020-12-01, so
            // the year rolls back correctly.
            var firstDayOfLastMonth = new DateTime(date.Year, date.Month, 1).AddMonths(-1);
            return new DateTime(firstDayOfLastMonth.Year, firstDayOfLastMonth.Month, 1);
        }

        /// <summary>
        /// Returns the first day of the next given month
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime FirstDayOfNextMonth(this DateTime date)
        {
            // For example, 2020-12-15 gives 2021-01-01, with the year change handled by AddMonths.
            var firstDayOfNextMonth = new DateTime(date.Year, date.Month, 1).AddMonths(1);

            return new DateTime(firstDayOfNextMonth.Year, firstDayOfNextMonth.Month, 1);
        }

        /// <summary>
        /// Returns a date with the time just before midnight. 23:59:59 hh:mm:ss
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime JustBeforeMidnightTime(this DateTime date)
        {
            // Sub-second parts are set to zero, so any time on 2021-03-17 gives 2021-03-17
            // 23:59:59.000.
            return new DateTime(date.Year, date.Month, date.Day, 23, 59, 59);
        }

        /// <summary>
        /// Returns a date with the time just after midnight. 00:00:01 hh:mm:ss
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime TimeZeroPlusOneSecond(this DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 1);
        }

        /// <summary>
        /// Returns only the date information without the time
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime NoTime(this DateTime date)
        {
            // The result's Kind is Unspecified, whatever the input's Kind was.
            return new DateTime(date.Year, date.Month, date.Day, 0, 0, 0);
        }

        /// <summary>
        /// Determine if an int is between two int's
        /// </summary>
        /// <param name="input"></param>
        /// <param name="from">The from int</param>
        /// <param name="to">The to int</param>
        /// <param name="fromIncluded">Indicates if the value of the from int should be included in the evaluation</param>
        /// <param name="toIncluded">Indicates if the value of the to int should be included in the evaluation</param>
        /// <returns></returns>
        public static bool Between(this int input, int from, int to, bool fromIncluded = true, bool toIncluded = true)
        {
            // For example, input 5 with from 1 and to 5 is true by default and false when
            // toIncluded is false.
            if (fromIncluded && toIncluded)
            {
                return input >= from && input <= to;
            }
            if (fromIncluded && !toIncluded)
            {
                return input >= from && input < to;
            }
            if (!fromIncluded && toIncluded)
            {
                return input > from && input <= to;
            }
            return input > from && input < to;
        }


        /// <summary>
        /// Determine if a double is between a tolerance (0.00001) of another double value
        /// </summary>
        /// <param name="value1"></param>
        /// <param name="value2"></param>
        /// <returns></returns>
        public static bool EqualsWithTolerance(this double value1, double value2)
        {
            // The tolerance is relative to value1. For value1 = 100 it is 0.001, so 100.0005
            // matches and 100.002 does not. When value1 is 0 the tolerance is 0 and only an exact
            // 0 matches, so swapping the operands can change the result.
            var epsilon = Math.Abs(value1 * CurrencyEpsilon);
            return Math.Abs(value1 - value2) <= epsilon;
        }

        public static bool IsNumericNotNullAndNotZero(this string value)
        {
            return !IsNumericNullOrZero(value);
        }

        public static bool IsNumericNullOrZero(this double? value)
        {
            if (!value.HasValue)
                return true;

            // Uses an absolute threshold: 0.000001 counts as zero, but 0.0001 does not.
            return Math.Abs(value.Value) < CurrencyEpsilon;
        }

        public static bool IsNumericNullOrZero(this double value)
        {
            return Math.Abs(value) < CurrencyEpsilon;
        }

        public static bool IsNumericNullOrZero(this string value)
        {
            // Null or empty text counts as zero.
            if (string.IsNullOrEmpty(value))
                return true;

            double number;
            // NumberStyles.Any in the invariant culture accepts signs, thousands separators and a
            // dot as the decimal point; the int fallback below uses the current culture. Text that
            // parses neither way counts as not zero, so IsNumericNotNullAndNotZero returns true
            // for it.
            if (double.TryParse(value, NumberStyles.Any, CultureInfo.InvariantCulture, out number))
                return Math.Abs(number) < CurrencyEpsilon;

            int iNumber;
            return int.TryParse(value, out iNumber) && iNumber == 0;
        }

        public static double ChangeSign(this double value)
        {
            return value * -1;
        }

        public static decimal ChangeSign(this decimal value)
        {
            return value * -1;
        }

        public static T[] AsArray<T>(this T value)
        {
            return new[] { value };
        }

        public static List<T> AsList<T>(this T value)
        {
            return new List<T> { value };
        }

        public static HashSet<T> AsHashSet<T>(this T value)
        {
            return new HashSet<T> { value };
        }

        public static bool? ToBoolean<T>(this T value)
        {
            // A null reference gives null; otherwise the value is boxed into Convert.ToBoolean,
            // which throws for values it cannot turn into a bool.
            return value == null ? (bool?)null : Convert.ToBoolean(value);
        }

        public static int? ToInt32<T>(this T value)
        {
            // Convert.ToInt32 parses strings with the current culture and rounds fractional
            // numbers to the nearest even integer, so 2.5 gives 2 and 3.5 gives 4.
            return value == null ? (int?)null : Convert.ToInt32(value);
        }

        public static double? ToDouble<T>(this T value)
        {
            // Unlike ToInt32, strings are parsed with the invariant culture, so "1.5" always gives
            // 1.5.
            return value == null ? (double?)null : Convert.ToDouble(value, CultureInfo.InvariantCulture);
        }

        public static Expression<Func<T, bool>> Inverse<T>(this Expression<Func<T, bool>> e)
        {
            // Wraps the body in a logical Not and reuses the original parameter object, so the
            // result is a one-parameter lambda over that same parameter.
            return Expression.Lambda<Func<T, bool>>(Expression.Not(e.Body), e.Parameters[0]);
        }

        public static string SecureTrim(this string s)
        {
            // Null becomes an empty string instead of null.
            return s == null ? (string.Empty) : s.Trim();
        }

        public static bool TryGetValue<T>( this IList<T> array, int index, out T value )
        {
            // Returns false with default(T) for a null list or an index outside 0..Count-1,
            // instead of throwing.
            if (array.IsValidIndex(index))
            {
                value = array[index];
                return true;
            }
            value = default(T);
            return false;
        }

        private static bool IsValidIndex<T>(this IList<T> array, int index)
        {
            return array != null && index >= 0 && index < array.Count;
        }
    }
}
