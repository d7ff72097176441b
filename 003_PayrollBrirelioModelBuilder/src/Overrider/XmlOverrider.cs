/*
 * Normalises country names in serialized declaration XML to upper-case English, and again does
 * this only when the active transmitter configuration's type equals 2. The flag is read once in
 * the constructor. When it is off, Override returns the input string unchanged. Otherwise it
 * passes the string through the table of literal element replacements, one pass per entry.
 */
using NLog;
using SM2.BIZ.Elm;
using SM2.BIZ.ioc;
using System.Collections.Generic;

namespace Payroll.Brirelio.ModelBuilder.Overrider
{
    internal class XmlOverrider
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly bool _isCertificationRound;

        private readonly ElmTransmitterProvider _transmitterProvider = Bootstrapper.GetInstance<ElmTransmitterProvider>();

        /// <summary>
        /// Keys are whole element strings, so a Country element with attributes, surrounding
        /// whitespace or other casing is not matched. No value equals or contains any key, so the
        /// result does not depend on the order in which the dictionary yields its entries.
        /// </summary>
        public Dictionary<string, string> _countryReplacements = new() {
            { "<Country>Schweiz</Country>", "<Country>SWITZERLAND</Country>" },
            { "<Country>Suisse</Country>", "<Country>SWITZERLAND</Country>" },
            { "<Country>Svizzera</Country>", "<Country>SWITZERLAND</Country>" },
            { "<Country>Switzerland</Country>", "<Country>SWITZERLAND</Country>" },
            { "<Country>Italien</Country>", "<Country>ITALY</Country>" },
            { "<Country>Italie</Country>", "<Country>ITALY</Country>" },
            { "<Country>Italia</Country>", "<Country>ITALY</Country>" },
            { "<Country>Italy</Country>", "<Country>ITALY</Country>" },
            { "<Country>Deutschland</Country>", "<Country>GERMANY</Country>" },
            { "<Country>Allemagne</Country>", "<Country>GERMANY</Country>" },
            { "<Country>Germania</Country>", "<Country>GERMANY</Country>" },
            { "<Country>Germany</Country>", "<Country>GERMANY</Country>" },
            { "<Country>Frankreich</Country>", "<Country>FRANCE</Country>" },
            { "<Country>France</Country>", "<Country>FRANCE</Country>" },
            { "<Country>Francia</Country>", "<Country>FRANCE</Country>" }
        };

        public XmlOverrider()
        {
            // As in ModelOverrider, a null active transmitter makes the comparison false and
            // leaves this overrider inactive.
            _isCertificationRound = (2 == _transmitterProvider.GetActive()?.Config.Typ);
    
            Logger.Debug(_isCertificationRound ? " --> Brirelio xml Model Overrider active" : " --> Brirelio xml Model Overrider inactive");
        }

        public string Override(string xmlData)
        {
            if (!_isCertificationRound)
            {
                return xmlData;
            }

            Logger.Debug("Applying xml overrides..");

            return ReplaceCountryInEnglishUppercase(xmlData);
        }

        private string ReplaceCountryInEnglishUppercase(string xmlData)
        {
            Logger.Debug("replace all tags <Country> with english name uppercases");
            var result = xmlData;
            foreach (var replacement in _countryReplacements)
            {
                // string.Replace with two strings is ordinal and case-sensitive and replaces every
                // occurrence, so each pass rewrites all matching elements in the document. For
                // example, <Country>Suisse</Country> becomes <Country>SWITZERLAND</Country>.
                result = result.Replace(replacement.Key, replacement.Value);
            }
            return result;
        }
    }
}
