using System;
using System.Linq;
using System.Numerics;
using Commons;

namespace SM2.BIZ
{
    /// <summary>Das Ergebnis der Prüfung einer Kontonummer: IBAN ja/nein, Schweiz/Liechtenstein, QR-IBAN, Clearing, Zahlungsart.</summary>
    public class IbanQRResult
    {
        public string Iban { get; set; }
        public bool IsIban { get; set; }
        public bool IsCh { get; set; }
        public bool IsChQr { get; set; }
        public string Clearing { get; set; }
        public ZahlungsTyp? ZahlungsTyp { get; set; }
        public string GetFormattedIban => IbanQrUtils.FormatIban(Iban);
    }

    /// <summary>
    /// IBAN-Prüfung (ISO 13616: Länge je Land, Prüfziffern modulo 97), Formatierung in Vierergruppen und für Schweizer
    /// und Liechtensteiner IBAN das Clearing (IID, Stellen 5-9); eine QR-IBAN hat eine QR-IID 30000-31999.
    /// </summary>
    public static class IbanQrUtils
    {
        private static readonly (string Land, int Laenge)[] Laengen =
        {
            ("CH", 21), ("LI", 21), ("DE", 22), ("AT", 20), ("FR", 27), ("IT", 27), ("NL", 18), ("BE", 16), ("ES", 24), ("GB", 22), ("LU", 20), ("PT", 25)
        };

        private static string Compact(string iban) => new string((iban ?? string.Empty).Where(char.IsLetterOrDigit).ToArray()).ToUpperInvariant();

        public static bool IsIban(string iban)
        {
            var s = Compact(iban);
            if (s.Length < 15 || s.Length > 34 || !char.IsLetter(s[0]) || !char.IsLetter(s[1]) || !char.IsDigit(s[2]) || !char.IsDigit(s[3]))
                return false;
            var land = Laengen.FirstOrDefault(x => x.Land == s.Substring(0, 2));
            if (land.Land != null && land.Laenge != s.Length)
                return false;
            var umgestellt = s.Substring(4) + s.Substring(0, 4);
            var zahl = string.Concat(umgestellt.Select(c => char.IsDigit(c) ? c.ToString() : (c - 'A' + 10).ToString()));
            return BigInteger.Parse(zahl) % 97 == 1;
        }

        /// <summary>Die IBAN in Vierergruppen ("CH93 0076 2011 6238 5295 7"); was keine IBAN ist, bleibt.</summary>
        public static string FormatIban(string iban)
        {
            if (!IsIban(iban))
                return iban;
            var s = Compact(iban);
            return string.Join(" ", Enumerable.Range(0, (s.Length + 3) / 4).Select(i => s.Substring(i * 4, Math.Min(4, s.Length - i * 4))));
        }

        /// <summary>Das Clearing (IID) einer Schweizer/Liechtensteiner IBAN ohne führende Nullen, sonst leer.</summary>
        public static string GetBankCode(string iban)
        {
            var s = Compact(iban);
            if (!IsIban(s) || !(s.StartsWith("CH") || s.StartsWith("LI")))
                return string.Empty;
            return s.Substring(4, 5).TrimStart('0');
        }

        public static IbanQRResult Parse(string iban)
        {
            var s = Compact(iban);
            var result = new IbanQRResult { Iban = s, IsIban = IsIban(s) };
            if (!result.IsIban)
                return result;
            result.IsCh = s.StartsWith("CH") || s.StartsWith("LI");
            if (result.IsCh)
            {
                var iid = int.Parse(s.Substring(4, 5));
                result.IsChQr = iid >= 30000 && iid <= 31999;
                result.Clearing = iid.ToString();
                result.ZahlungsTyp = Commons.ZahlungsTyp.IBAN;
            }
            else
            {
                result.ZahlungsTyp = Commons.ZahlungsTyp.AUSLAND;
            }
            return result;
        }
    }
}

namespace SM2.BIZ.Util
{
    /// <summary>Anchor of the namespace of the helpers (the screens import it; its helpers live in SM2.BIZ).</summary>
    internal static class NamespaceAnchor
    {
    }
}
