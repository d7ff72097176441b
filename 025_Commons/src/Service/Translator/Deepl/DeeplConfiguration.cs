/*
 * Holds the endpoint URL and API key that DeeplTranslator copies when it is constructed.
 */
namespace Commons.Service.Translator.Deepl
{
    public class DeeplConfiguration
    {
        public string APIKey { get; set; }

        public string URL { get; set; }
    }
}
