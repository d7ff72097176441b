/*
 * Base for translators that call a web API over HTTP. Each instance builds one HttpClient that
 * asks for JSON responses, and subclasses implement TranslateAsync using URL and APIKey.
 */
using Commons.API.Translator;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Commons.Service.Translator
{
    public abstract class RestTranslator : ITranslator
    {
        protected readonly HttpClient HttpClient;

        public abstract Task<List<string>> TranslateAsync(string sourceLanguage, string targetLanguage, string source);

        /// <summary>
        /// The internal constructor means only types in this assembly can derive from this class.
        /// </summary>
        internal RestTranslator()
        {
            HttpClient = GetHttpClient();
        }

        public string URL { get; set; }

        public string APIKey { get; set; }

        public string SourceLanguage { get; set; }

        public string TargetLanguage { get; set; }

        private HttpClient GetHttpClient()
        {
            // The Accept header is set once here and applies to every request sent through
            // HttpClient.
            HttpClient httpClient = new HttpClient
            {
                DefaultRequestHeaders = {Accept = {new MediaTypeWithQualityHeaderValue("application/json")}},
            };

            httpClient.DefaultRequestHeaders.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
            return httpClient;
        }
    }
}
