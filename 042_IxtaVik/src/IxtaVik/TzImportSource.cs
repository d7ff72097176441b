/*
 * Lists five import sources valued 1 to 5, so the default value 0 matches none of them.
 */
namespace IxtaVik
{
    public enum TzImportSource
    {
        XML = 1,
        SESAM = 2,
        TAF = 3,
        CSV = 4,
        ABACUS_CSV = 5
    }
}
