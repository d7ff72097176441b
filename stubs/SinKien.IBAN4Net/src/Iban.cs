// SinKien.IBAN4Net stand-in: an IBAN value and its printed form (groups of four characters), as the IBAN input decorator calls it.
using System;
using System.Text;

namespace SinKien.IBAN4Net
{
    public class Iban
    {
        private readonly string _value;

        private Iban(string value)
        {
            _value = value;
        }

        /// <summary>The IBAN of the electronic form (spaces ignored); an invalid one is refused.</summary>
        public static Iban CreateInstance(string iban)
        {
            if (!IbanUtils.IsValid(iban, out var violation))
                throw new ArgumentException(violation.ToString(), nameof(iban));
            return new Iban(iban.Replace(" ", string.Empty).ToUpperInvariant());
        }

        /// <summary>The printed form: groups of four characters separated by a space.</summary>
        public string ToFormattedString()
        {
            var sb = new StringBuilder();
            for (var i = 0; i < _value.Length; i += 4)
                sb.Append(i == 0 ? string.Empty : " ").Append(_value.Substring(i, Math.Min(4, _value.Length - i)));
            return sb.ToString();
        }

        public override string ToString() => _value;
    }
}
