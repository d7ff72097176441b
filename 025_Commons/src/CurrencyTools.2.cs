/*
 * Builds a table once, in the static constructor, from ISO currency code to currency symbol using
 * the region of every specific culture. The code list and the symbol lookups are both served from
 * that table.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Commons
{
    public static class CurrencyTools
    {
        private static readonly IDictionary<string, string> Map;

        static CurrencyTools()
        {
            Map = CultureInfo.GetCultures(CultureTypes.AllCultures)
                             .Where(c => !c.IsNeutralCulture)
                             .Select(culture => {
                                 try
                                 {
                                     // RegionInfo throws for cultures it cannot map to a region.
                                     // Those cultures are dropped instead of failing the type
                                     // initializer.
                                     return new RegionInfo(culture.Name);
                                 }
                                 catch
                                 {
                                     return null;
                                 }
                             })
                             .Where(ri => ri != null)
                             .GroupBy(ri => ri.ISOCurrencySymbol)
                             .ToDictionary(x => x.Key, x => x.First().CurrencySymbol);
        }

        public static List<string> GetCurrencyISOCodes()
        {
            return Map.Keys.ToList();
        }

        public static bool TryGetCurrencySymbol(string ISOCurrencySymbol, out String symbol)
        {
            // Lookup is case-sensitive on the stored code. A null code throws
            // ArgumentNullException from the dictionary.
            return Map.TryGetValue(ISOCurrencySymbol, out symbol);
        }
    }
}
