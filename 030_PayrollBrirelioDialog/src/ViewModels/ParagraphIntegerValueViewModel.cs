namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Int value not editable
/// </summary>
public class ParagraphIntegerValueViewModel : BaseParagraphValueViewModel<int>
{
}
