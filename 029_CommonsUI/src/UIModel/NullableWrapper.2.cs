/*
 * Pairs a value with an optional renderer for display. DisplayText is empty for a null value and
 * null when no renderer was given. A value type is never null, so default(T), such as 0, is still
 * rendered.
 */
using System;

namespace CommonsUI.UIModel
{
	public class NullableWrapper<T>
	{
		private readonly Func<T, string> _renderer;

		public NullableWrapper() : this(default(T), null)
		{
		}

		public NullableWrapper(T source, Func<T, string> renderer)
		{
			Internal = source;
			_renderer = renderer;
		}

		public string DisplayText => Internal != null ? _renderer?.Invoke(Internal) : string.Empty;

		public T Internal { get; }
	}
}
