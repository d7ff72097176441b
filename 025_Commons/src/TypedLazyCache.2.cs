/*
 * Loads a value through the delegate given to Load on the first GetCache and keeps it until Clear.
 * A null result counts as not loaded, so the loader runs again on the next call.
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
                _cache = _load.Invoke();

            return _cache;

        }

        public void Clear()
        {
            _cache = null;

        }
    }
}
