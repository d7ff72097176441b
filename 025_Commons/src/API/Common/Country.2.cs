/*
 * Wraps a RegionInfo as an ICountry by copying its display name and both ISO region codes once, in
 * the constructor. Equality and hashing use only Name and ThreeLetterISOCode, so they agree with
 * each other, and CountryProvider can drop duplicate regions with List.Contains.
 */
using System;
using System.Globalization;

namespace Commons.API.Common
{
    public class Country : ICountry
    {
        public Country(RegionInfo ri)
        {
            Name = ri.DisplayName;
            ThreeLetterISOCode = ri.ThreeLetterISORegionName;
            TwoLetterISOCode = ri.TwoLetterISORegionName;
        }

        public string Name { get; }
        public string ThreeLetterISOCode { get; }
        public string TwoLetterISOCode { get; }

        public override bool Equals(object obj)
        {
            return obj != null && (Name.Equals(((Country)obj).Name) && ThreeLetterISOCode.Equals(((Country)obj).ThreeLetterISOCode));
        }

        public override int GetHashCode()
        {
            return Name.GetHashCode() ^ ThreeLetterISOCode.GetHashCode();
        }
    }
}
