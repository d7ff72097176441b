/*
 * Editable decimal answer held as decimal?, so an unset amount is null and fails required
 * validation.
 */
namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Editable decimal number
/// </summary>
public class ParagraphDecimalAnswerViewModel : BaseParagraphAnswerViewModel<decimal?>
{
    public ParagraphDecimalAnswerViewModel(decimal? value = null) : base(value)
    {
    }
}
