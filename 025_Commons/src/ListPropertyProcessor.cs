/*
 * Runs an action on each element of a list, optionally only on those that pass a filter. Configure
 * it with the fluent Use methods, then call Process.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Commons
{
	public class ListPropertyProcessor<T>
	{
		private Func<T, bool>      _filter;
		private readonly List<T>   _source;
		private Action<T>          _replacer;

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
			List<T> p = _source;

			if (_filter != null) p = _source.Where(x => _filter(x)).ToList();
			// The replacer must be set before Process is called. Without a filter this loop walks
			// the source list itself, so the replacer must not add or remove items.
			foreach (var e in p) _replacer(e);
		}
	}
}
