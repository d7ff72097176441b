/*
 * Kinds of other employment used for withholding tax, each member carrying a localized description
 * resource for display.
 */
using Commons.Properties;

namespace Commons
{
    /// <summary>
    /// Values are explicit, 0 to 2, so renaming members keeps their numbers, but renumbering
    /// changes what existing numeric values map to.
    /// </summary>
    public enum QstOtherActivities
    {
        /// <summary>
        /// Andere Beschäftigung in der Schweiz
        /// </summary>
        [LocalizedDescription(nameof(Resources.Data_QSTAndereAktivitaeten_Andere_Beschäftigung_in_der_Schweiz), typeof(Resources))]
        CH = 0,
        /// <summary>
        /// Andere Beschäftigung im Ausland
        /// </summary>
        [LocalizedDescription(nameof(Resources.Data_QSTAndereAktivitaeten_Andere_Beschäftigung_im_Ausland), typeof(Resources))]
        Abroad = 1,
        /// <summary>
        /// Andere Beschäftigungen in der Schweiz und im Ausland
        /// </summary>
        [LocalizedDescription(nameof(Resources.Data_QSTAndereAktivitaeten_Andere_Beschäftigungen_in_der_Schweiz_und_im_Ausland), typeof(Resources))]
        CH_and_Abroad = 2
    }
}
