/*
 * Hands out the lazily loaded list as is, or null when no loader was set.
 */
using System.Collections.Generic;

namespace Commons
{
	public class LazyListCache<T> : TypedLazyCache<List<T>>
	{
		public List<T> Get()
		{
			return GetCache();
		}
	}
}
