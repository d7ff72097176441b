/*
 * Holds a mutable start and end pair with no ordering check. ToString gives, for example,
 * Range<Int32>[ Start:1, End:5].
 */
namespace Commons
{
	public class Range<T> : IRange<T>
	{
		public Range()
		{ }

		public Range(T start, T end)
		{
			Start = start;
			End   = end;
		}

		public T Start { get; set; }
		public T End   { get; set; }

		public override string ToString()
		{
			return $"Range<{typeof(T).Name}>[ Start:{Start}, End:{End}]";
		}
	}
}
