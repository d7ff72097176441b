/*
 * Runs an action on every list item that passes an optional filter, set up fluently: construct
 * with the list, call UseFilter and UseValueReplacer, then call Process.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
    /// <summary>
    /// https://zetcode.com/csharp/actionfunction/
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ListPropertyProcessor<T>
    {
        private Func<T, bool> _filter;
        private readonly List<T> _source;
        private Action<T> _replacer;

        public ListPropertyProcessor(List<T> source)
        {
            _source = source;
        }

        public ListPropertyProcessor<T> UseFilter(Func<T, bool> filter)
        {
            _filter = filter;
            return this;
        }

        public ListPropertyProcessor<T> UseValueReplacer(Action<T> replacer)
        {
            _replacer = replacer;
            return this;
        }

        public void Process()
        {
            var res = _source;
            if (_filter != null)
                res = _source.Where(x => _filter.Invoke(x)).ToList();

            foreach (var x in res)
            {
                // UseValueReplacer must be called before Process. For value types T, the replacer
                // receives a copy, so its changes do not reach the list.
                _replacer.Invoke(x);
            }

        }

    }

}
