/*
 * Stores translated texts in a list, each identified by its key and culture label joined with an
 * underscore. Add, Get and Remove all build the same id, so every lookup scans the whole list.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
	internal class TranslationItem
	{
		internal TranslationItem(Func<string, ISupportedIndexedCulture, string> keyFunc, string key, ISupportedIndexedCulture culture, string text)
		{
			Id = keyFunc(key, culture);
			Key = key;
			Culture = culture;
			Text = text;
		}

		public string                   Id       { get; }
		public string                   Key      { get; }
		public ISupportedIndexedCulture Culture  { get; }
		public string                   Text     { get; }
	}

	public class TranslationsCache
	{
		private readonly List<TranslationItem> _cache = new List<TranslationItem>();

		public void Add(string key, ISupportedIndexedCulture culture, string text)
		{
			// There is no duplicate check, so adding the same key and culture twice makes
			// SingleOrDefault throw in Get and Remove.
			_cache.Add(new TranslationItem(KeyFunc, key, culture, text));
		}


		public string Get(string key, ISupportedIndexedCulture culture)
		{
			var t = _cache.SingleOrDefault(x => KeyFunc(key, culture) == x.Id);
			return t?.Text;
		}

		public void Remove(string key, ISupportedIndexedCulture culture)
		{
			var t = _cache.SingleOrDefault(x => KeyFunc(key, culture) == x.Id);

			if (t != null)
			{
				_cache.Remove(t);
			}
		}

		/// <summary>
		/// Key "Title" with culture label "DE" gives the id "Title_DE".
		/// </summary>
		private static Func<string, ISupportedIndexedCulture, string> KeyFunc =>
			(key, culture) => $"{key}_{culture.Label}";
	}
}
