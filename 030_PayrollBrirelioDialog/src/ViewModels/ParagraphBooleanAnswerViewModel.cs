/*
 * Checkbox answer whose value can't be null, so it always passes required-value validation.
 */
namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Checkbox
/// </summary>
public class ParagraphBooleanAnswerViewModel : BaseParagraphAnswerViewModel<bool>
{
    public ParagraphBooleanAnswerViewModel(bool value = false) : base(value)
    {
    }
}
