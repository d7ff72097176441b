namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Disabled checkBox
/// </summary>
public class ParagraphBolleanValueViewModel : BaseParagraphValueViewModel<bool>
{
}
