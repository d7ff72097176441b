/*
 * Builds a country list from the runtime's specific cultures on the first GetCountries call and
 * keeps it in _countries for every later call. Cultures such as de-CH and fr-CH both map to region
 * CH, so Populate keeps one Country per matching name and code. Switzerland (CHE) comes first and
 * the rest follow, ordered by display name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Commons.API.Common
{
    public class CountryProvider
    {
        private List<ICountry> _countries;

        public List<ICountry> GetCountries()
        {
            return _countries ?? (_countries = Populate());
        }

        private List<ICountry> Populate()
        {
            var countries = new List<ICountry>();
            foreach (var ci in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                var c = new Country(new RegionInfo(ci.Name));
                // Contains relies on Country.Equals, so the second and later cultures of the same
                // region are skipped.
                if (!countries.Contains(c))
                    countries.Add(c);
            }

            // First throws InvalidOperationException if no culture yields the code CHE.
            var ch = countries.First(x => x.ThreeLetterISOCode == "CHE");
            var lc = countries.Where(x => x.ThreeLetterISOCode != "CHE").ToList();
            var cts = new List<ICountry> {ch};
            // The names used for sorting are read once; later calls reuse the cached order.
            cts.AddRange(lc.OrderBy(x => x.Name));

            if (lc.Count(x => x.TwoLetterISOCode != "XK") == 0)
            {
                var k = new RegionInfo("XK");
                lc.Add(new Country(k));
            }

            return cts;
        }
    }
}
