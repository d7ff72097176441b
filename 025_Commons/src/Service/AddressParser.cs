/*
 * Splits a one-line street address into street and house number, treating the last
 * whitespace-separated token as the number. Every input yields a StructuredAddressLine. Blank
 * input gives empty fields, text without a space becomes the street alone, and anything else is
 * split in two.
 */
using System;
using System.Text.RegularExpressions;
using Commons.API.Model;
using Commons.Model;
using NLog;

namespace Commons.Service
{
    public abstract class AddressParser
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The greedy (.+) runs to the last whitespace, so for "Rue de la Gare 5" group 1 is "Rue
        /// de la Gare" and group 2 is "5".
        /// </summary>
        private const string Pattern = @"^(.+)\s(\S+)$";

        /// <summary>
        /// Parses the given address line into a IStructuredAddressLine. The address source may contain the spaces in the 
        /// street name, however only the last token after the last space will be parsed as the street number.
        /// </summary>
        /// <param name="source">the address string to parse.</param>
        /// <returns>
        /// the <see cref="IStructuredAddressLine" /> Instance that represents the parsed address. An empty instance will be
        /// returned if the given source string cannot be parsed.
        /// </returns>
        public static IStructuredAddressLine ParseAddressLine(string source)
        {
            Logger.Debug($"Start parsing addressline: {source}");
            var sanatizedSource = source.SecureTrim();
            if (sanatizedSource.IsNullOrEmpty())
            {
                Logger.Debug($"Addressline: {sanatizedSource}");
                return new StructuredAddressLine
                {
                    Street = string.Empty,
                    Number = string.Empty
                };
            }

            var match = Regex.Match(sanatizedSource, Pattern, RegexOptions.Compiled);
            // Input without any whitespace, such as "Hauptstrasse", cannot match and is kept whole
            // as the street.
            if(!match.Success)
            {
                Logger.Debug($"Failed to parse addressline: {sanatizedSource}");
                return new StructuredAddressLine
                {
                    Street = sanatizedSource,
                    Number = string.Empty
                };
            }

            if (match.Groups.Count <= 1)
            {
                Logger.Debug($"Failed to parse addressline: {sanatizedSource}");
                return new StructuredAddressLine
                {
                    Street = sanatizedSource,
                    Number = string.Empty
                };
            }

            // Both groups are trimmed because \s consumes only one whitespace character. "Weg
            // 12a" leaves "Weg " in group 1.
            var sal = new StructuredAddressLine()
            {
                Street = match.Groups[1].Value.SecureTrim(),
                Number = match.Groups[2].Value.SecureTrim()
            };

            Logger.Debug($"Successfully parsed addressline: street:{sal.Street}, number: {sal.Number}");
            return sal;
        }
    }
}
