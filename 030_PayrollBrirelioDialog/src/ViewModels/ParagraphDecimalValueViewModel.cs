namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Decimal value read only
/// </summary>
public class ParagraphDecimalValueViewModel : BaseParagraphValueViewModel<decimal>
{
}
