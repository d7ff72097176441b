/*
 * Adds a LINQ extension that finds the items whose key occurs more than once in a sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
    public static class ListExtensions
    {
        /// <summary>
        /// Returns duplicated entries.
        /// </summary>
        public static IEnumerable<T> NonDistinct<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector)
        {
            // Every member of each repeated group is returned. For example, keys 1,2,2,3,3,3 yield
            // 2,2,3,3,3.
            return source.GroupBy(keySelector)
                .Where(g => g.Count() > 1)
                .SelectMany(r => r);
        }
    }
}
