namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Double value read only
/// </summary>
public class ParagraphDoubleValueViewModel : BaseParagraphValueViewModel<double>
{
}
