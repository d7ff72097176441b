/*
 * Four placeholder tokens, $1 to $4, each with a label and a key string; values start at 1, so no
 * member has value 0.
 */
namespace IxtaVik
{
    public enum TzConsolidationJokers
    {
        [TzFieldJoker(530606, "$1", "Client name", "name")]
        clientName = 1,
        [TzFieldJoker(530607, "$2", "Account name", "accountName")]
        accountName,
        [TzFieldJoker(530608, "$3", "Month/Year of transaction", "trnsaction_my")]
        trnsaction_my,
        [TzFieldJoker(530609, "$4", "Year of transaction", "trnsaction_y")]
        trnsaction_y
    }
}
