/*
 * Static helpers for pension and major-age dates, social-insurance days on a 30-day month, date
 * range intersection, padding, byte sizes, enum descriptions, path checks and keyed list
 * comparison. Social-insurance days flow from GetSVTage through AnzahlSVTage to SVDay. The enum
 * helpers share GetAttribute.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Commons
{
	public static class Utils
	{
		public enum PadDirection
		{
			Left,
			Right
		}

		public static System.DateTime GetMajorAgeDate(System.DateTime birthdate, int majorAge)
		{
			// Normalises the birthdate with FirstDayOfMonth and moves one month on before adding
			// years. If that yields the 1st, 17 May 1990 with majorAge 18 gives 1 June 2008.
			var egbDate = birthdate.FirstDayOfMonth().FirstDayOfMonth().AddMonths(1);

			return egbDate.AddYears(majorAge);
		}

		public static System.DateTime GetPensionAgeDate(System.DateTime birthdate, int pensionAge)
		{
			var satDate = birthdate.FirstDayOfMonth().FirstDayOfMonth().AddMonths(1);

			return satDate.AddYears(pensionAge);
		}

		//anhand der Anzahl der Stellen schneidet es den Text ab oder füllt es auf
		public static string StringWithPadding(string source, int nrOfChars, PadDirection direction)
		{
			// Null or empty input becomes empty text. Padding uses '0', not spaces, and truncation
			// always keeps the left part, so "123" with 5 and Left gives "00123", and "abcdef"
			// with 3 gives "abc".
			if (source.IsNullOrEmpty())
			{
				source = string.Empty;
			}

			if (source.Length > nrOfChars)
			{
				return source.Substring(0, nrOfChars);
			}

			switch (direction)
			{
				case PadDirection.Left:
					return source.PadLeft(nrOfChars, '0');
				case PadDirection.Right:
					return source.PadRight(nrOfChars, '0');
				default:
					throw new ArgumentOutOfRangeException("direction", direction, null);
			}
		}

		public static async Task<TResult> TimeoutAfter<TResult>(this Task<TResult> task, TimeSpan timeout)
		{
			// Races the task against a delay. If the task wins, the delay is cancelled; if the
			// delay wins, a TimeoutException is thrown while the original task keeps running.
			using (var timeoutCancellationTokenSource = new CancellationTokenSource())
			{
				var completedTask = await Task.WhenAny(task, Task.Delay(timeout, timeoutCancellationTokenSource.Token));
				if (completedTask == task)
				{
					timeoutCancellationTokenSource.Cancel();
					return await task;  // Very important in order to propagate exceptions
				}
				throw new TimeoutException("The operation has timed out.");
			}
		}

		public static int CalculateNrOfDays(IRange<System.DateTime> range)
		{
			// Counts calendar days inclusively in either order and ignores the time of day. For
			// example, 1 to 3 January gives 3, and a null range gives 0.
			if (range == null) return 0;

			if (range.End > range.Start)
			{
				return (range.End.Date - range.Start.Date).Days + 1;
			}

			return (range.Start.Date - range.End.Date).Days + 1;
		}

		public static System.DateTime CalculatePensionDate(System.DateTime birthdate, Geschlecht geschlecht, int pensionAgeM, int pensionAgeW)
		{
			switch (geschlecht)
			{
				//Firstly entry is calculated which is based on the modified pension limit for woman
				case Geschlecht.Weiblich:
				{
					// Women born in 1961, 1962 or 1963 get 4, 7 or 10 months on top of pensionAgeW
					// years instead of one. For example, 15 March 1962 with pensionAgeW 64 gives 1
					// March 2026 plus 7 months, which is 1 October 2026.
					switch (birthdate.Year)
					{
						case 1961:
						{
							var satDate = birthdate.FirstDayOfMonth().FirstDayOfMonth().AddYears(pensionAgeW);

							return satDate.AddMonths(4);
						}
						case 1962:
                        {
							var satDate = birthdate.FirstDayOfMonth().FirstDayOfMonth().AddYears(pensionAgeW);

							return satDate.AddMonths(7);
						}
						case 1963:
                        {
							var satDate = birthdate.FirstDayOfMonth().FirstDayOfMonth().AddYears(pensionAgeW);

							return satDate.AddMonths(10);
						}
						default:
						{
							var satDate = birthdate.FirstDayOfMonth().FirstDayOfMonth().AddYears(pensionAgeW);
							
							return satDate.AddMonths(1);
						}
					}
				}
				case Geschlecht.Maennlich:
				{
					var satDate = birthdate.FirstDayOfMonth().FirstDayOfMonth().AddYears(pensionAgeM);

					return satDate.AddMonths(1);
				}
                default:
                    // Any other Geschlecht value yields DateTime.MinValue, which
                    // IsPensionAgeAccordingAHV21 treats as reached for every date.
                    return System.DateTime.MinValue;
			}
		}

		public static bool IsPensionAgeAccordingAHV21(
			System.DateTime birthdate, 
			System.DateTime date, 
			Geschlecht geschlecht,
			int pensionAgeM, 
			int pensionAgeW
		)
		{
			var satDate = CalculatePensionDate(birthdate, geschlecht, pensionAgeM, pensionAgeW);

			// Because the month start of the date is compared, every day of the pension month
			// counts as reached.
			return date.FirstDayOfMonth() >= satDate;
		}

		public static bool IsPensionAge(System.DateTime birthdate, System.DateTime date, double pensionAge)
		{
			// Uses only years and months. With pensionAge 64 and a May 1960 birth, June 2024 is
			// true and May 2024 false. A fraction such as 64.5 acts like 64, because the equality
			// test truncates it.
			var year = date.Year - birthdate.Year;

			if (year > pensionAge)
			{
				return true;
			}

			return year == Convert.ToInt32(Math.Truncate(pensionAge)) && date.Month > birthdate.Month;
		}

		public static System.DateTime? Min(System.DateTime? d1, System.DateTime? d2)
		{
			// A null argument is ignored and the other one is returned, with null only when both
			// are null. Max follows the same rule.
			if (d1 == null && d2 == null)
			{
				return null;
			}

			if (d1 != null && d2 == null)
			{
				return d1;
			}

			if (d1 == null && d2 != null)
			{
				return d2;
			}

			return d1 < d2 ? d1 : d2;
		}

		public static System.DateTime? Max(System.DateTime? d1, System.DateTime? d2)
		{
			if (d1 == null && d2 == null)
			{
				return null;
			}

			if (d1 != null && d2 == null)
			{
				return d1;
			}

			if (d1 == null && d2 != null)
			{
				return d2;
			}

			return d1 > d2 ? d1 : d2;
		}

		/// <summary>
		/// Only ASCII letters count, so ä returns false.
		/// </summary>
		public static bool IsLetter(char c) =>
			c >= 'a' && c <= 'z' ||
			c >= 'A' && c <= 'Z';

		public static string Translate(string resourceKey, Type resourceType, Language language)
		{
			var rm = new ResourceManager(resourceType);

			return rm.GetString(resourceKey, CultureInfoProvider.ByLanguage(language).CI);
		}

		public static string ConcatSuffixWithMaxLength(string s1, string suffix, int maxlength)
		{
			// Both parts are trimmed. When the result is too long, s1 is cut and '~' marks the
			// cut: "abcdefgh" with suffix "XY" and maxlength 6 gives maxS1Length 3, so "abc~XY".
			var result = $"{s1.SecureTrim()}{suffix.SecureTrim()}";

			if (result.Length > maxlength)
			{
				var maxS1Length = maxlength - 1 - suffix.SecureTrim().Length;

				if (maxS1Length < 0)
				{
					// When the suffix alone does not fit, the untrimmed suffix is cut between two
					// '~' signs: "ABCDEFG" with maxlength 5 gives "~ABC~".
					result = $"~{suffix.Substring(0, maxlength - 2)}~";
				}
				else
				{
					result = $"{s1.SecureTrim().Substring(0, maxS1Length)}~{suffix.SecureTrim()}";
				}
			}

			return result;
		}

		public static string GetLocalizedBoolean(object boooleanValue)
		{
			// Convert.ToBoolean treats null as false and parses "True" and "False" strings. This
			// overload uses the resource culture, and the next one uses the given language.
			if (!Convert.ToBoolean(boooleanValue))
			{
				return Properties.Resources.Boolean_Nein;
			}

			return Properties.Resources.Boolean_Ja;
		}

		public static string GetLocalizedBoolean(object boooleanValue, Language language)
		{
			if (!Convert.ToBoolean(boooleanValue))
			{
				return string.Format(Translate("Boolean_Nein", typeof(Properties.Resources), language));
			}
			return string.Format(Translate("Boolean_Ja", typeof(Properties.Resources), language));
		}

		public static int GetNrMonthInRangeWithinYear(this IRange<System.DateTime> date)
		{
			// Counts months inclusively within one year, so March to May gives 3, and ranges that
			// cross a year give 0.
			if (date.Start.Year != date.End.Year)
			{
				return 0;
			}

			return date.End.Month - date.Start.Month + 1;
		}

		public static IRange<System.DateTime> Intersect(List<IRange<System.DateTime>> list)
		{
			// Keeps the latest start and the earliest end across all ranges. It compares values
			// normalised by TimeZeroPlusOneSecond but keeps the original dates, and an empty list
			// makes Aggregate throw.
			var intersection = list.Aggregate((c0, c1) => new Range<System.DateTime>
			{
				Start = c0.Start.TimeZeroPlusOneSecond() > c1.Start.TimeZeroPlusOneSecond() ? c0.Start : c1.Start,
				End = c0.End.TimeZeroPlusOneSecond() < c1.End.TimeZeroPlusOneSecond() ? c0.End : c1.End
			});

			// Returns null unless the normalised start lies strictly before the normalised end.
			// GetIntersection, by contrast, keeps a range whose start equals its end.
			return intersection.Start.TimeZeroPlusOneSecond() < intersection.End.TimeZeroPlusOneSecond()
						? intersection : null;
		}

		public static int GetAgeRounded(System.DateTime from, System.DateTime to)
		{
			// Counts only years and months, with the birth month itself not yet counted. From May
			// 1990, May 2020 gives 29 and June 2020 gives 30, and negative results become 0.
			int age = to.Year - from.Year;

			if (to.Month <= from.Month)
			{
				return age - 1 >= 0 ? age - 1 : 0;
			}
			else 
			{
				return age >= 0 ? age : 0;
			}
		}

		public static int GetSVTage(System.DateTime? eintritt, System.DateTime? austritt, System.DateTime current)
		{
			var firstDay = current.FirstDayOfMonth();
			var lastDay = current.LastDayOfMonth();

			// An entry in this month wins over an exit in the same month. For example, an entry on
			// 10 February 2024 gives 30 - 10 + 1 = 21, because SVDay turns the 29th into 30.
			if (eintritt != null && eintritt.Value.SameMonthAndYear(firstDay))
			{
				return AnzahlSVTage(new Range<System.DateTime>() { Start = eintritt.Value, End = lastDay });
			}

			if (austritt != null && austritt.Value.SameMonthAndYear(firstDay))
			{
				return AnzahlSVTage(new Range<System.DateTime>() { Start = firstDay, End = austritt.Value });
			}

			// With neither entry nor exit in this month, the result is a full month, since SVDay
			// maps any month's last day to 30.
			return SVDay(lastDay);
		}

		public static int GetSVTage(System.DateTime? eintritt, System.DateTime? austritt, int month, int year)
		{
			return GetSVTage(eintritt, austritt, new System.DateTime(year, month, 1));
		}

		public static int AnzahlSVTage(IRange<System.DateTime> range)
		{
			if (range == null) return 0;

			// Every month counts as 30 days, and only month numbers are subtracted, not years. For
			// example, 15 January to 31 March gives 2 * 30 + 30 - 15 + 1 = 76.
			var startDay = SVDay(range.Start);
			var endDay = SVDay(range.End);

			return ((range.End.Month - range.Start.Month) * 30) + endDay - startDay + 1;
		}

		public static int SVDay(System.DateTime date)
		{
			int day = date.Day;

			// February's 28th and 29th both become 30, even the 28th in a leap year, and the 30th
			// and 31st of other months become 30.
			if (date.Month == 2)
			{
				if (date.Day == 28 || date.Day == 29) { day = 30; }
			}
			else
			{
				if (date.Day == 30 || date.Day == 31) { day = 30; }
			}

			return day;
		}

		public static IRange<System.DateTime> GetIntersection(IRange<System.DateTime> range1, IRange<System.DateTime> range2)
		{
			// Takes the latest start and the earliest end. Ranges that only touch keep a
			// single-point range, and only disjoint ranges give null.
			var result = new Range<System.DateTime>()
			{
				Start = (range1.Start < range2.Start) ? range2.Start : range1.Start,
				End = (range1.End < range2.End) ? range1.End : range2.End,
			};

			if (result.Start > result.End) { result = null; }

			return result;
		}

		public static string GetBytesReadable(long i)
		{
			// Get absolute value
			long absolute_i = (i < 0 ? -i : i);
			// Determine the suffix and readable value
			string suffix;
			double readable;
			// Each branch shifts by ten bits fewer than its unit, and the final division by 1024
			// adds the fraction. For example, 3145728 passes the MB test, and 3145728 >> 10 is
			// 3072, which divided by 1024 gives "3 MB".
			if (absolute_i >= 0x1000000000000000) // Exabyte
			{
				suffix = "EB";
				readable = (i >> 50);
			}
			else if (absolute_i >= 0x4000000000000) // Petabyte
			{
				suffix = "PB";
				readable = (i >> 40);
			}
			else if (absolute_i >= 0x10000000000) // Terabyte
			{
				suffix = "TB";
				readable = (i >> 30);
			}
			else if (absolute_i >= 0x40000000) // Gigabyte
			{
				suffix = "GB";
				readable = (i >> 20);
			}
			else if (absolute_i >= 0x100000) // Megabyte
			{
				suffix = "MB";
				readable = (i >> 10);
			}
			else if (absolute_i >= 0x400) // Kilobyte
			{
				suffix = "KB";
				readable = i;
			}
			else
			{
				// Below 1024 the raw count is shown, such as "512 B". Above it, the "0 " format
				// rounds to whole units, so 1600 shows as "2 KB".
				return i.ToString("0 B"); // Byte
			}
			// Divide by 1024 to get fractional value
			readable = (readable / 1024);
			// Return formatted number with suffix
			return readable.ToString("0 ") + suffix;
		}
		public static string ReplaceFirstChar(string input, string character)
		{
			// The first character is replaced by the whole given string, which may be longer or
			// empty. Null or empty input comes back unchanged.
			if (!string.IsNullOrEmpty(input)) { return character + input.Substring(1); }
			return input;
		}
		public static IEnumerable<TSource> Duplicates<TSource, TKey>(this IEnumerable<TSource> source, Func<TSource, TKey> selector)
		{
			// Returns every element of each key group that occurs at least twice, not only the
			// extra copies.
			return source.GroupBy(selector).Where(i => i.IsMultiple()).SelectMany(i => i);
		}

		public static bool IsMultiple<T>(this IEnumerable<T> source)
		{
			var en = source.GetEnumerator();
			// True when there are at least two elements, and it reads no more than two.
			return en.MoveNext() && en.MoveNext();
		}

        public static bool IsNullOrDefault<T>(this Nullable<T> value) where T : struct
        {
            // Null counts as default, so both null and 0 give true for int?.
            return default(T).Equals(value.GetValueOrDefault());
        }

        public static bool IsNotNullOrDefault<T>(this Nullable<T> value) where T : struct
        {
            return !default(T).Equals(value.GetValueOrDefault());
        }

        public static bool IsValue<T>(this Nullable<T> value, T valueToCheck) where T : struct
        {
            // The nullable is boxed, so null never equals valueToCheck.
            return valueToCheck.Equals(value);
        }

        /// <summary>
        /// True when the value shares any bit with the flag. The int overload widens to long before
        /// masking.
        /// </summary>
        public static bool IsOfType(this int uart, BrirelioAuswahl auswahl) => (uart & (long)auswahl) != 0;

        public static bool IsOfType(this uint uart, BrirelioAuswahl auswahl) => (uart & (uint)auswahl) != 0;

        /// <summary>The enum member with the stored number (e.g. a type column of an ELM report); null stays null.</summary>
        public static T ToEnum<T>(this int value) where T : struct, Enum => (T)Enum.ToObject(typeof(T), value);

        public static T? ToEnum<T>(this int? value) where T : struct, Enum => value.HasValue ? value.Value.ToEnum<T>() : (T?)null;

        public static Dictionary<Enum, string> GetDisplayValues(this Type enumType)
        {
            // Maps each value to its DescriptionAttribute text, or to null when it has none. Names
            // that share a value (aliases) give one entry.
            return Enum.GetValues(enumType)
                .Cast<Enum>()
                .Distinct()
                .ToDictionary(value => value, GetDescription);
        }

        public static T GetAttribute<T>(this Enum value) where T : Attribute
        {
            // The value must be a named member: a combined flag value has no member, and this
            // throws.
            return MainField(value).GetCustomAttributes(typeof(T), false).OfType<T>().FirstOrDefault();
        }

        /// <summary>
        /// The first declared member that holds the value. ToString may give any of several names
        /// that share a value (an alias declared after the member), and only the first carries the
        /// attributes.
        /// </summary>
        private static FieldInfo MainField(Enum value) =>
            value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(f => Equals(f.GetValue(null), value));

        public static string DescriptionInLanguage(this Enum value, Language language)
        {
            if (value == null) return string.Empty;

            var rda = GetAttribute<LocalizedDescriptionAttribute>(value);

            return rda != null ? rda.DescriptionInLanguage(language) : value.ToString();
        }

        public static string Description(this Enum value)
        {
            if (value == null) return string.Empty;

            var rda = GetAttribute<System.ComponentModel.DescriptionAttribute>(value);

            // LocalizedDescriptionAttribute derives from DescriptionAttribute, so it is found here
            // too and gives its current-culture text. Without any attribute the name is returned.
            return rda != null ? rda.Description : value.ToString();
        }

        public static string GetDescription(this Enum value)
        {
            if (value == null) return string.Empty;

            var memberInfo = MainField(value);

            // Unlike Description, a missing attribute gives null rather than the name.
            return memberInfo?.GetCustomAttribute<System.ComponentModel.DescriptionAttribute>()?.Description;
        }

        public static string ToString(IEnumerable list)
        {
            StringBuilder sb = new StringBuilder();
            foreach (var k in list)
            {
                // The separator is a literal backslash and n, not a line break, so 1 and 2 give
                // List[1,\n2,\n].
                sb.Append(k).Append(",\\n");
            }

            return $"List[{sb}]";
        }
        public static List<string> ValidateFilePath(
            string   path, 
            bool     RequireDirectory, 
            bool     IncludeFileName = true,
            bool     RequireFileName = false
        )
        {
            var errors = new List<string>();

            string pathRoot, directory, filename = null;

            try
            {
                // In .NET Framework these Path methods throw ArgumentException for illegal
                // characters, which becomes a single error.
                pathRoot = System.IO.Path.GetPathRoot(path);
                directory = System.IO.Path.GetDirectoryName(path);

                if (IncludeFileName)
                {
                    filename = System.IO.Path.GetFileName(path);
                }
            }
            catch (ArgumentException)
            {
                errors.Add(string.Format(Properties.Resources.Utils_InvalidCharsInPath, path));
                return errors;
            }

            // A relative path has no root, and a bare root such as C:\ has no directory name, so
            // both are reported as invalid.
            if (string.IsNullOrEmpty(pathRoot))
            {
                errors.Add(string.Format(Properties.Resources.Utils_InvalidPath, path));
                return errors;
            }

            if (string.IsNullOrEmpty(directory))
            {
                errors.Add(string.Format(Properties.Resources.Utils_InvalidPath, path));
                return errors;
            }

            if (RequireFileName)
            {
                if (string.IsNullOrEmpty(filename))
                {
                    return errors;
                }

                if (filename.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) >= 0)
                {
                    return errors;
                }
            }

            return new List<string>();
        }

		public static (
			List<T>			kept,
			List<T>			oldOnly,
			List<T> 		newOnly
		) CompareByKey<T, TKey>(
			List<T> 		listA,
			List<T> 		listB,
			Func<T, TKey>	keySelector     // key selector decides the matching logic
		)
		{
			// Returns the items of listA whose key is also in listB, then the items only in listA
			// and the items only in listB. Matched items from listB are dropped. For example, A
			// keys 1, 2, 2 and B keys 2, 3 give kept [2, 2], oldOnly [1] and newOnly [3], in hash
			// set order.
			var lookupA 	= listA.ToLookup(keySelector);
			var lookupB 	= listB.ToLookup(keySelector);

			var allKeys 	= lookupA.Select(g => g.Key)
								.Union(lookupB.Select(g => g.Key))
								.ToHashSet();

			var same 		= new List<T>();
			var onlyInA 	= new List<T>();
			var onlyInB 	= new List<T>();

			foreach (var key in allKeys)
			{
				bool inA 	= lookupA.Contains(key);
				bool inB 	= lookupB.Contains(key);

				if (inA && inB)
					same.AddRange(lookupA[key]);
				else if (inA)
					onlyInA.AddRange(lookupA[key]);
				else
					onlyInB.AddRange(lookupB[key]);
			}

			return (same, onlyInA, onlyInB);
		}
	}
}
