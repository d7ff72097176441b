namespace SM2.BIZ
{
    /// <summary>
    /// Schlüssel der Konfigurationswerte in sal_config.
    /// </summary>
    public static partial class ConfigKeys
    {
        public const string TranslatorDeeplUrlKey = nameof(TranslatorDeeplUrlKey);
        public const string TranslatorDeeplApiKeyKey = nameof(TranslatorDeeplApiKeyKey);
    }
}
