/*
 * Editable date answer. It starts null by default, and null fails validation unless the paragraph
 * is optional.
 */
using Payroll.Brirelio.Dialog.ViewModels.Enums;

namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Editable Date
/// </summary>
public class ParagraphDateAnswerViewModel : BaseParagraphAnswerViewModel<DateTime?>
{
    public ParagraphDateAnswerViewModel(DateTime? value = null) : base(value)
    {
    }
}
