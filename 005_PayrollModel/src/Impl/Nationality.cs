/*
 * Describes a nationality by Id, short name and ISO code, with four Bezeichnung slots that satisfy
 * I18nBezeichnung. ToString asks I18nUtils.GetBezeichnung to choose the label from those slots, so
 * the printed name depends on that helper.
 */
using Payroll.Model.API;
using Commons.API.i18n;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Represents a nationality
    /// </summary>
    public class Nationality : INationality, I18nBezeichnung
    {
        #region I18nBezeichnung Properties

        public string Bezeichnung0 { get; set; }

        public string Bezeichnung1 { get; set; }

        public string Bezeichnung2 { get; set; }

        public string Bezeichnung3 { get; set; }

        #endregion I18nBezeichnung Properties

        #region INationality member

        /// <summary>
        /// Int_ID
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Str_LN_Short
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// Str_IsoCode
        /// </summary>
        public string IsoCode { get; set; }
        #endregion INationality member

        #region object overrides
        public override string ToString()
        {
            // Built by concatenation; a null ShortName or IsoCode becomes empty text rather than
            // throwing.
            return "Nationality[Typ:" + I18nUtils.GetBezeichnung(this) + ",Kürzel:" + this.ShortName
                                                + ",IsoCode:" + this.IsoCode + "]";
        }
        #endregion
    }
}
