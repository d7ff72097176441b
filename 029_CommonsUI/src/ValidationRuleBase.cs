/*
 * Holds a rule's type, error message and optional label decorator. IsValid is the public entry
 * point: it skips disabled or hidden controls, calls the subclass's Validate otherwise, and keeps
 * the control's ErrorText in step with the result. Several rules can share one control, because a
 * failing rule appends its message instead of replacing existing text.
 */
using System;
using System.Windows.Forms;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;

namespace CommonsUI;

/// <summary>
///     Abstract base class for <see cref="ValidationRuleBase{TU,TU}" /> validation rules to extend.
/// </summary>
/// <typeparam name="T"></typeparam>
/// <typeparam name="TU"></typeparam>
public abstract class ValidationRuleBase<T, TU> : IValidationRule<T, TU>
    where T : BaseEdit
    where TU : BaseControl
{
    /// <summary>
    ///     Gets or sets the Validation rule.
    /// </summary>
    public ValidationType Type { get; set; }

    /// <summary>
    ///     Gets or sets the error message.
    /// </summary>
    public string ErrorMessage { get; set; }

    /// <summary>
    ///     Gets or sets the decorator.
    /// </summary>
    public IDecorator<TU> Decorator { get; set; }

    /// <summary>
    ///     Performs the actual check of <see cref="IValidationRule{T,U}" />.
    /// </summary>
    /// <param name="control">Control to check.</param>
    /// <returns></returns>
    protected abstract bool Validate(T control);

    /// <summary>
    ///     Create a validation rule.
    /// </summary>
    /// <param name="type">Type of validation rule.</param>
    /// <param name="errorMessage">Message to display on validation fail. ("Input required").</param>
    internal ValidationRuleBase(ValidationType type, string errorMessage)
        : this(type, errorMessage, null)
    {
    }

    /// <summary>
    ///     Create a validation rule with a decorator.
    /// </summary>
    /// <param name="type">Type of validation rule.</param>
    /// <param name="errorMessage">Message to display on validation fail. ("Input required").</param>
    /// <param name="decorator">Decorator to be applied to the label of the control.</param>
    internal ValidationRuleBase(ValidationType type, string errorMessage, IDecorator<TU> decorator)
    {
        // The decorator stays null when the two-argument constructor is used.
        Type = type;
        ErrorMessage = errorMessage;
        Decorator = decorator;
    }

    /// <summary>
    ///     Validates the control.
    /// </summary>
    /// <param name="control">Control to validate.</param>
    /// <returns>A value indicating whether the control is valid.</returns>
    public bool IsValid(T control)
    {
        // Disabled or invisible controls always count as valid, so hidden inputs never block a
        // form. A pass clears ErrorText completely, including text left by another rule on the
        // same control, so the order in which rules run affects what text remains.
        if (!control.Enabled
            || !control.Visible
            || Validate(control))
        {
            control.ErrorText = null;
            return true;
        }

        // On failure the message is set if no text exists yet, or appended on a new line
        // otherwise. For example, with existing text "A" and message "B" the result is "A" +
        // NewLine + "B". Repeating the check leaves it unchanged, because Contains finds "B"
        // already present.
        string textError = control.ErrorText;
        if (string.IsNullOrWhiteSpace(textError))
        {
            control.ErrorText = ErrorMessage;
        }
        else if (!textError.Contains(ErrorMessage))
        {
            control.ErrorText = control.ErrorText + Environment.NewLine + ErrorMessage;
        }

        return false;
    }
}
