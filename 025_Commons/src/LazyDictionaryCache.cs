/*
 * Looks keys up in a lazily loaded dictionary. Get returns default when nothing is loaded or the
 * key is absent.
 */
using System.Collections.Generic;

namespace Commons
{
	public class LazyDictionaryCache<T, TW> : TypedLazyCache<Dictionary<T, TW>>
	{
		public TW Get(T key)
		{
			var cache = GetCache();
			if (cache != null && cache.TryGetValue(key, out var result)) return result;
			return default;
		}
	}
}
