using Payroll.Brirelio.Dialog.ViewModels.Enums;

namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Yes/No/Unknown value read only
/// </summary>
public class ParagraphYesNoUnknownValueViewModel : BaseParagraphValueViewModel<YesNoUnknownViewModel>
{
}
