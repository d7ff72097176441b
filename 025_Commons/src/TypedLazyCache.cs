/*
 * Loads a value through the supplied function on the first GetCache and keeps it until Clear. A
 * null result is loaded again on the next call, and calling Load alone does not drop a value
 * already cached.
 */
using System;

namespace Commons
{
	public abstract class TypedLazyCache<T> where T : class
	{
		private T _cache;
		private Func<T> _load;

		public TypedLazyCache<T> Load(Func<T> load)
		{
			_load = load;
			return this;
		}

		public T GetCache()
		{
			if (_cache == null && _load != null)
			{
				_cache = _load();
			}

			return _cache;
		}

		public void Clear()
		{
			_cache = null;
		}
	}
}
