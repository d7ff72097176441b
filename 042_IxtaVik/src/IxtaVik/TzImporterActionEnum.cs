/*
 * Only NONE is given a value (0); the other members take 1 to 4 in declaration order, so inserting
 * a member shifts every later value.
 */
namespace IxtaVik
{
    public enum TzImporterActionEnum
    {
        NONE = 0,
        WITH_PARTY_EXIST_WARNING,
        NEW_PARTY,
        UPDATE_PARTY,
        WITH_NEW_ACCOUNT_WARNING
    }
}
