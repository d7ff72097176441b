/*
 * Yes/No/Unknown radio answer held as a nullable enum, so no selection is null and fails
 * validation unless the paragraph is optional.
 */
using Payroll.Brirelio.Dialog.ViewModels.Enums;

namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Radio Buttons Yes/No/Unknown
/// </summary>
public class ParagraphYesNoUnknownAnswerViewModel : BaseParagraphAnswerViewModel<YesNoUnknownViewModel?>
{
    public ParagraphYesNoUnknownAnswerViewModel(YesNoUnknownViewModel? value = null) : base(value)
    {
    }
}
