/*
 * More sal_config key names, each made with nameof so the stored key equals the identifier; unlike
 * the migration keys, these are not kept in alphabetical order.
 */
namespace SM2.BIZ
{
    /// <summary>
    /// Schlüssel der Konfigurationswerte in sal_config.
    /// </summary>
    public static partial class ConfigKeys
    {
        public const string TranslatorDeeplUrlKey = nameof(TranslatorDeeplUrlKey);
        public const string TranslatorDeeplApiKeyKey = nameof(TranslatorDeeplApiKeyKey);
        /// <summary>Ob das Ergebnis der Migration der strukturierten Adressen schon einmal gezeigt wurde.</summary>
        public const string StructuredAddressesMigrationResultsShown = nameof(StructuredAddressesMigrationResultsShown);
        /// <summary>
        /// The FaExport keys are separate from FaBookingTextKey. FaExportBookingAdditionalText and
        /// the counter, grouping and client names have no Key suffix, and their stored names have
        /// none either.
        /// </summary>
        public const string FaExportBookingTextKey = nameof(FaExportBookingTextKey);
        public const string FaExportBookingAdditionalText = nameof(FaExportBookingAdditionalText);
        public const string FaExportCounterEnabled = nameof(FaExportCounterEnabled);
        public const string FaExportCounterStart = nameof(FaExportCounterStart);
        public const string FaExportGroupBySalaryPosition = nameof(FaExportGroupBySalaryPosition);
        public const string FaExportShowClient = nameof(FaExportShowClient);
    }
}
