namespace Commons.API.Common
{
    public interface ICountry
    {
        string Name { get; }

        string ThreeLetterISOCode { get; }

        string TwoLetterISOCode { get; }

        /// <summary>The two-letter code (the one addresses, banks and nationalities store).</summary>
        string ISOCode { get; }
    }
}
