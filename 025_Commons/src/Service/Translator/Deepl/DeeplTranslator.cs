/*
 * Translates text through DeepL by posting a form-encoded request with the text and both language
 * codes. It returns the translated texts from the JSON reply in the order they were received.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace Commons.Service.Translator.Deepl
{
    public class DeeplTranslator : RestTranslator
    {
        public DeeplTranslator(DeeplConfiguration configuration)
        {
            URL = configuration.URL;
            APIKey = configuration.APIKey;
        }

        public override async Task<List<string>> TranslateAsync(string sourceLanguage, string targetLanguage, string source)
        {
            var values = new Dictionary<string, string>
            {
                {"text", source},
                {"target_lang", targetLanguage},
                {"source_lang", sourceLanguage}
            };

            // The key is sent in the Authorization header under the DeepL-Auth-Key scheme.
            HttpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("DeepL-Auth-Key", APIKey);

            HttpResponseMessage response = await HttpClient.PostAsync(URL, new FormUrlEncodedContent(values));
            // Non-success status codes throw HttpRequestException here, so only a 2xx body is
            // parsed.
            response.EnsureSuccessStatusCode();
            var responseString = response.Content.ReadAsStringAsync().Result;
            var r = JsonConvert.DeserializeObject<DeeplResponse>(responseString);

            return r.translations.Select(x => x.text).ToList();
        }
    }
}
