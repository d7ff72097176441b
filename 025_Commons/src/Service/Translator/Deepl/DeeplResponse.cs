/*
 * Mirrors the JSON reply, with property names matching its field names. translations starts empty,
 * so a reply without that field yields no texts.
 */
using System.Collections.Generic;

namespace Commons.Service.Translator.Deepl
{
    public class DeeplResponse
    {
        public List<DeeplTranslation> translations { get; set; } = new List<DeeplTranslation>();
    }

    public class DeeplTranslation
    {
        public string detected_source_language { get; set; }

        public string text { get; set; }
    }
}
