using Payroll.Brirelio.Dialog.ViewModels.Enums;

namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Base paragraph with single value
/// </summary>
/// <typeparam name="T"></typeparam>
public class BaseParagraphValueViewModel<T> : BaseParagraphViewModel
{
    public T Value { get; set; }
}
