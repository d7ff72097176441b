/*
 * Holds one editable answer of type T. Validate checks that a required answer is present and sets
 * ErrorText to a resource message, or clears it.
 */
using Payroll.Brirelio.Dialog.ViewModels.Enums;
using Payroll.Brirelio.Dialog.Properties;

namespace Payroll.Brirelio.Dialog.ViewModels;

/// <summary>
/// Base paragraph with single answer
/// </summary>
/// <typeparam name="T"></typeparam>
public class BaseParagraphAnswerViewModel<T> : BaseParagraphViewModel
{
    public BaseParagraphAnswerViewModel(T value)
    {
        Value = value;
    }

    public T Value { get; set; }

    public override bool Validate()
    {
        // For a non-nullable T such as bool, Value == null is always false, so such answers always
        // pass.
        if (!IsOptional && Value == null)
        {
            ErrorText = Resources.BaseParagraphAnswerViewModel_Validate_Wert_ist_erforderlich;
            return false;
        }

        ErrorText = string.Empty;
        return true;
    }
}
