/*
 * Base for builders of the Personalstamm report model. Report parameters are stored by fluent
 * setter methods that each return the builder, so a caller can chain them before building.
 * Protected helpers turn coded database values into display text in the report language. The enum
 * helpers and GetGeschlechtFromAnrede read _language, so Init should be called before they are
 * used.
 */
using System;
using System.Collections.Generic;
using Commons;
using Payroll.DataAccess.Reports.API;
using Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model;

namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm
{
    /// <summary>
    /// Each setter returns this typed as PersonalstammModelBuilderBase, so chaining a member that
    /// only a derived builder has requires a cast.
    /// </summary>
    public abstract class PersonalstammModelBuilderBase : SimpleTrackeableBuilder<PersonalstammModel>, IReportModelBuilder<PersonalstammModel, Company>
    {
        protected Language _language;
        protected int _year;
        protected DateTime _billingDate;
        /// <summary>
        /// Only the list reference is kept, so changes the caller makes to that list afterwards are
        /// visible to the builder.
        /// </summary>
        protected List<int> _selection;
        protected int _lohnlaufCurrentKey;
        protected int _currentFirma;

        /// <summary>
        /// Sets the language used by the description helpers; without this call _language keeps its
        /// default enum value.
        /// </summary>
        public PersonalstammModelBuilderBase Init(Language language)
        {
            _language = language;
            return this;
        }

        public PersonalstammModelBuilderBase Year(int year)
        {
            _year = year;
            return this;
        }

        public PersonalstammModelBuilderBase BillingDate(DateTime billingDate)
        {
            _billingDate = billingDate;
            return this;
        }

        public PersonalstammModelBuilderBase MitarbeiterSelection(List<int> selection)
        {
            _selection = selection;
            return this;
        }

        public PersonalstammModelBuilderBase LohnlaufCurrentKey(int lohnlaufCurrentKey)
        {
            _lohnlaufCurrentKey = lohnlaufCurrentKey;
            return this;
        }

        public PersonalstammModelBuilderBase Firma(int firma)
        {
            _currentFirma = firma;
            return this;
        }

        /// <summary>
        /// Picks the text selector that matches the requested language, runs it on item and trims
        /// the result with SecureTrim. A null item gives an empty string, but a null selector or a
        /// selector returning null gives null. An unsupported language throws.
        /// </summary>
        protected string Get<T>(T item, Language language, Func<T, string> itemDe, Func<T, string> itemFr, Func<T, string> itemIt, Func<T, string> itemEn)
        {
            var retVal = string.Empty;

            if (item == null)
            {
                return retVal;
            }

            switch (language)
            {
                case Language.German:
                    retVal = itemDe?.Invoke(item)?.SecureTrim();
                    break;

                case Language.French:
                    retVal = itemFr?.Invoke(item)?.SecureTrim();
                    break;

                case Language.Italian:
                    retVal = itemIt?.Invoke(item)?.SecureTrim();
                    break;

                case Language.English:
                    retVal = itemEn?.Invoke(item)?.SecureTrim();
                    break;

                // Language values outside the four handled cases end up here instead of silently
                // returning an empty text.
                default:
                    throw new ArgumentOutOfRangeException(nameof(language), language, null);
            }

            return retVal;
        }

        /// <summary>
        /// GetAufenthaltstyp, GetZivilstand, GetKonkubinatArt and GetKonfession share one pattern:
        /// an empty string when the value is null or not defined in the enum, otherwise the value's
        /// description in _language. Example: a value that is null, or one with no enum member,
        /// gives an empty string.
        /// </summary>
        protected string GetAufenthaltstyp(int? val)
        {
            var retVal = string.Empty;

            // Enum.IsDefined guards the cast, because casting an undefined int to an enum would
            // not fail but would give a value with no description.
            if (val.HasValue && Enum.IsDefined(typeof(Aufenthaltstyp), val.Value))
            {
                retVal = ((Aufenthaltstyp)val.Value).DescriptionInLanguage(_language);
            }

            return retVal;
        }

        protected string GetZivilstand(int? val)
        {
            var retVal = string.Empty;

            if (val.HasValue && Enum.IsDefined(typeof(Zivilstand), val.Value))
            {
                retVal = ((Zivilstand)val.Value).DescriptionInLanguage(_language);
            }

            return retVal;
        }

        protected string GetKonkubinatArt(int? val)
        {
            var retVal = string.Empty;

            if (val.HasValue && Enum.IsDefined(typeof(KonkubinatsArt), val.Value))
            {
                retVal = ((KonkubinatsArt)val.Value).DescriptionInLanguage(_language);
            }

            return retVal;
        }

        protected string GetKonfession(int? val)
        {
            var retVal = string.Empty;

            if (val.HasValue && Enum.IsDefined(typeof(Konfession), val.Value))
            {
                retVal = ((Konfession)val.Value).DescriptionInLanguage(_language);
            }

            return retVal;
        }

        /// <summary>
        /// Null or empty input gives an empty string. After trimming, only "F" maps to
        /// Geschlecht.F; any other text, such as "M" or "X", maps to Geschlecht.M.
        /// </summary>
        protected string GetGeschlechtFromAnrede(string geschlechtFromAnrede)
        {
            if (string.IsNullOrEmpty(geschlechtFromAnrede))
            {
                return string.Empty;
            }

            Geschlecht geschlecht = Geschlecht.M;
            if (geschlechtFromAnrede.SecureTrim() == "F")
            {
                geschlecht = Geschlecht.F;
            }

            return geschlecht.DescriptionInLanguage(_language);
        }

        /// <summary>
        /// Same guard as the other enum helpers: a null or undefined dta_art gives an empty string,
        /// otherwise the ZahlungsTyp description in the current language.
        /// </summary>
        protected string GetZahlungstyp(int? dta_art)
        {
            if (!dta_art.HasValue || !Enum.IsDefined(typeof(ZahlungsTyp), dta_art.Value))
            {
                return string.Empty;
            }

            return ((ZahlungsTyp)dta_art.Value).DescriptionInLanguage(_language);
        }

        /// <summary>
        /// Translates an account-type code through KontoArt; null or undefined codes give an empty
        /// string.
        /// </summary>
        protected string GetAuszahlungsart(int? art)
        {
            if (!art.HasValue || !Enum.IsDefined(typeof(KontoArt), art.Value))
            {
                return string.Empty;
            }

            return ((KontoArt)art.Value).DescriptionInLanguage(_language);
        }
    }
}
