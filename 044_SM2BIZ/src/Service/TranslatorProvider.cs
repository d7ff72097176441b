using System;
using Commons.API.Translator;
using Commons.Service.Translator.Deepl;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using NLog;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Liefert den Übersetzer (DeepL) mit einer gegebenen oder der im Mandanten gespeicherten Konfiguration.
    /// </summary>
    public static class TranslatorProvider
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public static ITranslator GetDeeplTranslator(DeeplConfiguration configuration)
        {
            return new DeeplTranslator(configuration);
        }

        /// <summary>
        /// Der Übersetzer mit URL und API-Schlüssel aus der Konfiguration des Mandanten; null, wenn einer der beiden fehlt
        /// (dann ist keine Übersetzung eingerichtet).
        /// </summary>
        public static ITranslator GetDeeplTranslator()
        {
            string url, apiKey;
            try
            {
                var configDao = Bootstrapper.GetInstance<ConfigDao>();
                url = configDao.GetValue(ConfigKeys.TranslatorDeeplUrlKey);
                apiKey = configDao.GetValue(ConfigKeys.TranslatorDeeplApiKeyKey);
            }
            catch (Exception e)
            {
                // Without a client database (e.g. in the admin program) there is no configuration.
                Logger.Debug(e, "No translator configuration readable");
                return null;
            }

            if (string.IsNullOrWhiteSpace(url) || string.IsNullOrWhiteSpace(apiKey))
                return null;

            return GetDeeplTranslator(new DeeplConfiguration { URL = url, APIKey = apiKey });
        }
    }
}
