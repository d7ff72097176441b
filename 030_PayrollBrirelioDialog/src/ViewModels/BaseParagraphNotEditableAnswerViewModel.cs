using Payroll.Brirelio.Dialog.ViewModels.Enums;

namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Base paragraph with single answer read only
/// </summary>
/// <typeparam name="T"></typeparam>
public class BaseParagraphNotEditableAnswerViewModel<T> : BaseParagraphViewModel
{
    public BaseParagraphNotEditableAnswerViewModel(T defaultValue)
    {
        Default = defaultValue;
    }
    public T Default { get; }
}
