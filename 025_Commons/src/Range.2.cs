/*
 * A mutable pair of Start and End values with no ordering enforced. ToString gives, for example,
 * "Range<Int32>[ Start:1, End:5]" for Range<int>(1, 5).
 */
namespace Commons
{
    public class Range<T> : IRange<T>
    {
        public Range() { }

        public Range(T start, T end)
        {
            Start = start;
            End = end;
        }

        #region Implementation of IRange<T>

        public T Start { get; set; }

        public T End { get; set; }

        #endregion

        public override string ToString()
        {
            return $"Range<{typeof(T).Name}>[ Start:{Start}, End:{End}]";
        }
    }
}
