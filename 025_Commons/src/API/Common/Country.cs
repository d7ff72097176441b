/*
 * Builds the country list and localized country names from the .NET culture tables. Populate walks
 * every specific culture, turns each into a Country and drops duplicates through Country's value
 * equality. It then puts Switzerland ahead of the rest sorted by name, and CountryProvider caches
 * the list per instance. GetCountryNameFromIsoCode and the RegionInfo extension look up a region's
 * name in a chosen language and fall back to English names.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Commons.API.Common {
    /// <summary>
    /// Holds an immutable copy of one RegionInfo's display name and ISO codes.
    /// </summary>
    public class Country : ICountry {
        public Country(RegionInfo ri) {
            Name = ri.DisplayName;
            ThreeLetterISOCode = ri.ThreeLetterISORegionName;
            TwoLetterISOCode = ri.TwoLetterISORegionName;
        }

        public string Name { get; }
        public string ThreeLetterISOCode { get; }
        public string TwoLetterISOCode { get; }
        public string ISOCode => TwoLetterISOCode;

        /// <summary>
        /// Compares Name and ThreeLetterISOCode only, so de-CH, fr-CH and it-CH collapse into one
        /// Switzerland entry in Populate.
        /// </summary>
        public override bool Equals(object obj) {
            return obj is Country && Name.Equals(((Country)obj).Name) &&
                   ThreeLetterISOCode.Equals(((Country)obj).ThreeLetterISOCode);
        }

        /// <summary>
        /// XORs the hashes of the same two fields that Equals compares, so equal countries also
        /// hash equal.
        /// </summary>
        public override int GetHashCode() {
            return Name.GetHashCode() ^ ThreeLetterISOCode.GetHashCode();
        }
    }


    public static class RegionInfoExtensions {
        /// <summary>
        /// Scans the specific cultures that share culture's language; the first whose region
        /// matches returns its NativeName, so region CH with a French culture finds fr-CH. Failures
        /// to build a RegionInfo are skipped.
        /// </summary>
        public static string GetNativeName(this RegionInfo region, CultureInfo culture) {
            foreach (CultureInfo c in CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .Where(c => c.TwoLetterISOLanguageName == culture.TwoLetterISOLanguageName)) {
                try {
                    RegionInfo ri = new RegionInfo(c.Name);
                    if (ri.TwoLetterISORegionName == region.TwoLetterISORegionName) {
                        return ri.NativeName;
                    }
                } catch {
                }
            }

            // Reached when no culture of that language covers the region.
            return region.EnglishName;
        }
    }


    public class CountryProvider {
        private List<ICountry> _countries;

        /// <summary>
        /// Builds the list on the first call; later calls return the same instance, so changes made
        /// by callers persist.
        /// </summary>
        public List<ICountry> GetCountries() {
            return _countries ?? (_countries = Populate());
        }

        /// <summary>
        /// An ArgumentException, such as one from an unknown or null code, leads to the fallback.
        /// In the fallback any failure yields "Unknown country: " plus the code.
        /// </summary>
        public static string GetCountryNameFromIsoCode(string isoCode, Language language = Language.DE) {
            try {
                CultureInfo ci = CultureInfoProvider.ByLanguage(language).CI;
                RegionInfo ri = new RegionInfo(isoCode);
                return ri.GetNativeName(ci);
            } catch (ArgumentException) {
                try {
                    RegionInfo ri = new RegionInfo(isoCode);
                    CultureInfo first =
                        CultureInfo.GetCultures(CultureTypes.SpecificCultures).FirstOrDefault(c =>
                            new RegionInfo(c.Name).TwoLetterISORegionName == isoCode.ToUpper());
                    if (first != null) {
                        return new RegionInfo(first.Name).DisplayName;
                    }

                    return ri.EnglishName;
                } catch {
                    return "Unknown country: " + isoCode;
                }
            }
        }

        private List<ICountry> Populate() {
            List<ICountry> list = new List<ICountry>();

            foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.SpecificCultures)) {
                Country country = new Country(new RegionInfo(ci.Name));
                if (!list.Contains(country)) {
                    list.Add(country);
                }
            }

            // First throws if no culture yields CHE; otherwise Switzerland heads the list ahead of
            // the name-sorted rest.
            ICountry swizerland = list.First(x => x.ThreeLetterISOCode == "CHE");
            List<ICountry> without = list.Where(x => x.ThreeLetterISOCode != "CHE").ToList();
            
            List<ICountry> ret = new List<ICountry>() { swizerland };
            ret.AddRange(without.OrderBy(x => x.Name));

            if (without.Count(x => x.TwoLetterISOCode != "XK") == 0) {
                RegionInfo kosovo = new RegionInfo("XK");
                without.Add(new Country(kosovo));
            }

            return ret;
        }
    }
}
