/*
 * Editable date-and-time answer. It starts null unless given a value, and null fails validation
 * when the paragraph is required.
 */
using Payroll.Brirelio.Dialog.ViewModels.Enums;

namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Editable DateTime
/// </summary>
public class ParagraphDateTimeAnswerViewModel : BaseParagraphAnswerViewModel<DateTime?>
{
    public ParagraphDateTimeAnswerViewModel(DateTime? value = null) : base(value)
    {
    }
}
