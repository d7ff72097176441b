/*
 * Lists four import kinds valued 1 to 4, so the default value 0 matches none of them.
 */
namespace IxtaVik
{
    public enum TzImportKind
    {
        FULL_CLIENT = 1,
        FISCAL_YEAR = 2,
        MANDALINK = 3,
        CUSTOM = 4
    }
}
