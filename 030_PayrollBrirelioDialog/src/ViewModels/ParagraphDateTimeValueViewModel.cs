namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// DateTime value read only
/// </summary>
public class ParagraphDateTimeValueViewModel : BaseParagraphValueViewModel<DateTime>
{
}
