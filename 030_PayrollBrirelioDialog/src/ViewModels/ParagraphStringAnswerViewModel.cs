namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Text input control
/// </summary>
public class ParagraphStringAnswerViewModel : BaseParagraphAnswerViewModel<string>
{
    public ParagraphStringAnswerViewModel(string value = null) : base(value)
    {
    }
}
