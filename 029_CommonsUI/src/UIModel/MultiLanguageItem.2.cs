/*
 * Stores one key's translations per language. Set adds or overwrites a text, Add refuses a second
 * entry for a language, and Get returns null when a language has no entry.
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

		public string Key { get; set; }

		private readonly IDictionary<Language, string> _translations = new Dictionary<Language, string>();

		public MultiLanguageItem Set(Language language, string text)
		{
			// Blank text is stored as empty only when the language already has an entry. For a new
			// language, Add drops it instead. Trace: Set(DE, " ") on a fresh item calls Add(DE,
			// ""), which stores nothing, so Get(DE) returns null. After Set(DE, "Hallo"), a later
			// Set(DE, " ") stores "".
			var safeText = string.IsNullOrWhiteSpace(text) ? string.Empty : text;

			if (!_translations.ContainsKey(language))
			{
				Add(language, safeText);
			}
			else
			{
				_translations[language] = safeText;
			}

			return this;
		}

		public MultiLanguageItem Add(Language language, string text)
		{
			if (string.IsNullOrWhiteSpace(text))
			{
				return this;
			}

			// A duplicate is rejected even when the text is identical; use Set to replace an
			// existing text.
			if (_translations.ContainsKey(language))
			{
				throw new ManagedException($"Text for MultiLanguageItem {Key} for language {language} already added");
			}

			_translations.Add(language, text);

			return this;
		}

		public string Get(Language language)
		{
			string text;

			if (!_translations.TryGetValue(language, out text))
			{
				return null;
			}
			return text;
		}
	}
}
