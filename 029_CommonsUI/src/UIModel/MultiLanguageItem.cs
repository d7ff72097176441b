/*
 * Stores the translations of one keyed text in a dictionary by language. Add only inserts and
 * refuses duplicates, while Set inserts or overwrites. Both return the item, so calls can be
 * chained.
 */
using System.Collections.Generic;
using Commons;
using Commons.Exceptions;
namespace CommonsUI.UIModel
{
    public class MultiLanguageItem
    {
        public MultiLanguageItem(string key)
        {
            Key = key;
        }

        public MultiLanguageItem Set(Language language, string text)
        {
            // Null or blank text becomes an empty string. For a new language, Add then ignores it
            // and nothing is stored. For an existing language, the entry is overwritten with the
            // empty string.
            var guardText = string.IsNullOrWhiteSpace(text) ? string.Empty : text;

            if (_translations.ContainsKey(language) == false)
            {
                Add(language, guardText);
            }
            else
            {
                _translations[language] = guardText;
            }

            return this;
        }

        public MultiLanguageItem Add(Language language, string text)
        {
            // Blank text is skipped before the duplicate check, so adding a blank text for an
            // existing language never throws.
            if (string.IsNullOrWhiteSpace(text))
                return this;

            if (_translations.ContainsKey(language))
            {
                throw new ManagedException($@"Text for MultiLanguageItem {Key} for language {language} already added");
            }
            
            _translations.Add(language, text);
            return this;
        }

        public string Key { get; set; }

        private readonly Dictionary<Language, string> _translations = new Dictionary<Language, string>();

        public string Get(Language language)
        {
            if (_translations.TryGetValue(language, out var text))
            {
                return text;
            }

            // A language that was never stored gives null, which differs from the empty string Set
            // can store.
            return null;
        }
    }
}
