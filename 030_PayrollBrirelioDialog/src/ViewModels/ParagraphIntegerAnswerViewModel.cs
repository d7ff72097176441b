namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Editable int? value
/// </summary>
public class ParagraphIntegerAnswerViewModel : BaseParagraphAnswerViewModel<int?>
{
    public ParagraphIntegerAnswerViewModel(int? value = null) : base(value)
    {

    }
}
