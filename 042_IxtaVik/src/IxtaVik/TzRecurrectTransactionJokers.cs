/*
 * Declares one joker, "$1" labelled "Original text", bound to the recurrent posting text field.
 */
namespace IxtaVik
{
  public enum TzRecurrectTransactionJokers
  {
    [TzFieldJoker(530626, "$1", "Original text", TzRecurrentPostingFilter.text)]
    text = 1,
  }
}
