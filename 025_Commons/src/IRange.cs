/*
 * A pair of settable Start and End values of type T.
 */
namespace Commons
{
    public interface IRange<T>
    {
        T Start { get; set; }  
        T End { get; set; }  
    }
}
