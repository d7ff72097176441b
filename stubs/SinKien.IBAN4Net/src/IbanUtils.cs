// SinKien.IBAN4Net stand-in: IBAN check after ISO 13616 (country code, length per country, check digits mod 97) with only the member the import calls.
using System.Collections.Generic;

namespace SinKien.IBAN4Net
{
    /// <summary>Why an IBAN was refused.</summary>
    public enum IbanFormatViolation
    {
        NO_VIOLATION,
        IBAN_NOT_NULL,
        COUNTRY_CODE_INVALID,
        COUNTRY_CODE_UNSUPPORTED,
        IBAN_INVALID_CHARACTERS,
        IBAN_INVALID_LENGTH,
        IBAN_INVALID_CHECK_DIGIT
    }

    public static class IbanUtils
    {
        /// <summary>IBAN lengths of Switzerland, Liechtenstein and the neighbouring countries.</summary>
        private static readonly Dictionary<string, int> Lengths = new Dictionary<string, int>
        {
            { "CH", 21 }, { "LI", 21 }, { "DE", 22 }, { "AT", 20 }, { "FR", 27 }, { "IT", 27 }
        };

        /// <summary>
        /// Checks an IBAN in electronic form (spaces are allowed and ignored): known country,
        /// its length, letters and digits only, and remainder 1 of the number modulo 97.
        /// </summary>
        public static bool IsValid(string iban, out IbanFormatViolation validationResult)
        {
            validationResult = Check(iban);
            return validationResult == IbanFormatViolation.NO_VIOLATION;
        }

        private static IbanFormatViolation Check(string iban)
        {
            if (string.IsNullOrWhiteSpace(iban))
                return IbanFormatViolation.IBAN_NOT_NULL;

            var value = iban.Replace(" ", string.Empty).ToUpperInvariant();
            if (value.Length < 4 || !char.IsLetter(value[0]) || !char.IsLetter(value[1]))
                return IbanFormatViolation.COUNTRY_CODE_INVALID;
            if (!Lengths.TryGetValue(value.Substring(0, 2), out var length))
                return IbanFormatViolation.COUNTRY_CODE_UNSUPPORTED;
            foreach (var c in value)
            {
                if (!(c >= '0' && c <= '9') && !(c >= 'A' && c <= 'Z'))
                    return IbanFormatViolation.IBAN_INVALID_CHARACTERS;
            }
            if (value.Length != length)
                return IbanFormatViolation.IBAN_INVALID_LENGTH;

            // The first four characters go to the end; letters count as 10..35.
            var rearranged = value.Substring(4) + value.Substring(0, 4);
            var remainder = 0;
            foreach (var c in rearranged)
            {
                var digit = c <= '9' ? c - '0' : c - 'A' + 10;
                remainder = digit > 9 ? (remainder * 100 + digit) % 97 : (remainder * 10 + digit) % 97;
            }
            return remainder == 1 ? IbanFormatViolation.NO_VIOLATION : IbanFormatViolation.IBAN_INVALID_CHECK_DIGIT;
        }
    }
}
