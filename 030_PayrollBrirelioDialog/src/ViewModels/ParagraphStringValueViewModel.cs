namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// String value read only
/// </summary>
public class ParagraphStringValueViewModel : BaseParagraphValueViewModel<string>
{
}
