/*
 * Defines two values, 0 and 1, with no localized descriptions.
 */
namespace Commons
{
    public enum DynPKDef
    {
        AG = 0,
        AN = 1
    }
}
