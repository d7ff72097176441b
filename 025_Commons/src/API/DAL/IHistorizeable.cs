/*
 * Exposes the integer lohnlauf key that a historized record belongs to.
 */
namespace Commons.API.DAL
{
    public interface IHistorizeable
    {
        int FkLohnlauf { get; }
    }
}
