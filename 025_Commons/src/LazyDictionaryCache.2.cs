/*
 * Looks a key up in the lazily loaded dictionary. It returns default(TW) when no loader is set,
 * when the loader yields null or when the key is missing.
 */
using System.Collections.Generic;

namespace Commons
{
    public class LazyDictionaryCache<T, TW> : TypedLazyCache<Dictionary<T, TW>>
    {
        public TW Get(T key)
        {
            var ch = GetCache();
            if (ch != null && ch.TryGetValue(key, out var value))
                return value;
            
            return default(TW);

        }
    }
}
