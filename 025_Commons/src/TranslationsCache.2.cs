/*
 * Keeps translated texts in memory, each identified by the key joined with the culture label
 * through KeyFunc, so Add, Get and Remove find an entry by the same composite id. Lookups scan the
 * list linearly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
    public class TranslationsCache
    {
        private readonly List<TranslationItem> _cache =  new List<TranslationItem>();

        /// <summary>
        /// Add does not check for duplicates, and adding the same key and culture twice makes
        /// SingleOrDefault in Get and Remove throw InvalidOperationException.
        /// </summary>
        public void Add(string key, ISupportedIndexedCulture culture, string text)
        {
            _cache.Add(new TranslationItem(KeyFunc, key,culture,text));
        }

        public string Get(string key, ISupportedIndexedCulture culture)
        {
            var res = _cache.SingleOrDefault(x => KeyFunc.Invoke(key, culture) == x.Id);
            return res?.Text;
        }

        public void Remove(string key, ISupportedIndexedCulture culture)
        {
            
            // A pair that is not cached is ignored.
            var res = _cache.SingleOrDefault(x => KeyFunc.Invoke(key, culture) == x.Id);
            if(res != null)
                _cache.Remove(res);

        }

        /// <summary>
        /// Example: key "Title" with a culture labelled "de" gives the id "Title_de".
        /// </summary>
        static private Func<string, ISupportedIndexedCulture, string> KeyFunc =>
            (key, culture) => $"{key}_{culture.Label}";

    }

    internal class TranslationItem
    {

        internal TranslationItem(Func<string,ISupportedIndexedCulture,string> keyFunc, string key, ISupportedIndexedCulture culture, string text)
        {
            Id = keyFunc.Invoke(key, culture);
            Key = key;
            Culture = culture;
            Text = text;
            
        }
        public string Id { get; }
        public string Key { get;  }
        public ISupportedIndexedCulture Culture { get; }
        public string Text { get; }
    }
}
