namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Date value read only
/// </summary>
public class ParagraphDateValueViewModel : BaseParagraphValueViewModel<DateTime>
{
}
