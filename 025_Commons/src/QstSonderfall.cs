/*
 * Withholding tax special cases, each member tied to a localized description resource for display.
 */
using Commons.Properties;

namespace Commons
{
    /// <summary>
    /// None is 0, so an unassigned field of this type, or default(QstSonderfall), reads as None.
    /// The other values are explicit, so members can be reordered without changing their numbers.
    /// </summary>
    public enum QstSonderfall
    {
        /// <summary>
        /// Keine
        /// </summary>
        [LocalizedDescription(nameof(Resources.Data_Keine), typeof(Resources))]
        None = 0,
        /// <summary>
        /// Gemäss Sondervereinbarung mit Frankreich
        /// </summary>
        [LocalizedDescription(nameof(Resources.Data_QSTSonderFaelle_Sondervereinbarung_mit_Frankreich), typeof(Resources))]
        SpecialAgreement = 1,
        /// <summary>
        /// VR-Honorare an Personen mit Wohnsitz im Ausland
        /// </summary>
        [LocalizedDescription(nameof(Resources.Data_QSTSonderFaelle_VR_Honorar_an_Personen_mit_Wohnsitz_im_Ausland), typeof(Resources))]
        HonoraryBoardOfDirectorsResidingAbroad = 2,
        /// <summary>
        /// Geldwerte Leistungen aus Mitarbeiterbeteiligungen an Personen mit Wohnsitz im Ausland
        /// </summary>
        [LocalizedDescription(nameof(Resources.Data_QSTSonderFaelle_Geldwerte_Leistungen_aus_Mitarbeiterbeteiligungen_an_Personen_mit_Wohnsitz_im_Ausland), typeof(Resources))]
        MonetaryValuesServicesResidingAbroad = 3
    }
}
