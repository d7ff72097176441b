/*
 * Maps each of the four cultures (de, fr, it, en) to a formal male salutation. The entries equal
 * PayrollModelData.AnredeFormellM, and any other culture has no key.
 */
using System.Collections.Generic;
using System.Globalization;
using Commons;


namespace Payroll.EmailService.Models
{
	public class PayrollLohnblattMailFeeback
    {
        public static readonly Dictionary<CultureInfo, string> Betreff = new()
        {
            { CultureInfoProvider.CultureInfoByLanguage(Language.de), "Sehr geehrter Herr" },
            { CultureInfoProvider.CultureInfoByLanguage(Language.fr), "Monsieur" },
            { CultureInfoProvider.CultureInfoByLanguage(Language.it), "Egregio Signor" },
            { CultureInfoProvider.CultureInfoByLanguage(Language.en), "Dear Mr." }
        };

    }
}
