/*
 * Builds, once per process, a lookup from ISO 4217 currency codes to display symbols by scanning
 * the region of every specific culture, then exposes the codes and a symbol lookup over that
 * shared dictionary.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Commons {
    public static class CurrencyTools {

        private static readonly IDictionary<string, string> Map;


        /// <summary>
        /// Many regions share a code such as EUR, and the symbol kept is that of the first region
        /// in GetCultures order.
        /// </summary>
        static CurrencyTools() {
            // Enumerate regions from installed cultures; group by ISOCurrencySymbol; take first symbol.
            Map = CultureInfo.GetCultures(CultureTypes.AllCultures)
                             .Where(c => !c.IsNeutralCulture)
                             .Select(culture => {
                                 // A culture whose name RegionInfo rejects yields null and is
                                 // filtered out next, so one bad culture cannot break the static
                                 // constructor.
                                 try {
                                     return new RegionInfo(culture.Name);
                                 } catch { return null; } // some cultures may throw
                             })
                             .Where(ri => ri != null)
                             .GroupBy(ri => ri.ISOCurrencySymbol)
                             .ToDictionary(x => x.Key, x => x.First().CurrencySymbol);
        }

        /// <summary>
        /// Returns a fresh copy on each call, in dictionary order rather than sorted.
        /// </summary>
        public static List<string> GetCurrencyISOCodes() {
            return Map.Keys.ToList();
        }
        public static bool TryGetCurrencySymbol(string ISOCurrencySymbol, out string symbol) {
            // The lookup is exact and case-sensitive, so "CHF" hits while "chf" misses; a null
            // code throws ArgumentNullException from the dictionary.
            return Map.TryGetValue(ISOCurrencySymbol, out symbol);
        }
    }

}
