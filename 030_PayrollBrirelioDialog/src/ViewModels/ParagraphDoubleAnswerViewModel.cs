/*
 * Editable double answer held as double?. Null means no value and fails validation unless the
 * paragraph is optional.
 */
namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Editable double number
/// </summary>
public class ParagraphDoubleAnswerViewModel : BaseParagraphAnswerViewModel<double?>
{
    public ParagraphDoubleAnswerViewModel(double? value = null) : base(value)
    {
    }
}
