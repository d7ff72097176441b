/*
 * Exposes the lazily loaded list, which is built on the first Get and reused until Clear.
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
