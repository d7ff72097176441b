/*
 * Marks the input parameters of a report dialog that can be stored and restored as a filter preset.
 */
namespace Commons
{
    public interface IStoreableParams
    {
    }
}
