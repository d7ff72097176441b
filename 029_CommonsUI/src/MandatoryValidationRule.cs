/*
 * Defines the required-field rule: a control passes when the value read from it is not null and,
 * if that value is a string, holds more than whitespace. The base class supplies the error text
 * handling, and this rule hands the base a label decorator for marking the control's label.
 */
using System;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;

namespace CommonsUI;

/// <summary>
///     Mandatory validation of edit controls..
/// </summary>
/// <typeparam name="T"></typeparam>
/// <typeparam name="TU"></typeparam>
public class MandatoryValidationRule<T, TU> : ValidationRuleBase<T, TU>
    where T : BaseEdit
    where TU : BaseControl
{
    /// <summary>
    /// Reads EditValue unless ValueGetter swaps in another delegate, which Validate calls on every
    /// check.
    /// </summary>
    private Func<T, object> _valueGetter = ctrl => ctrl.EditValue;

    /// <summary>
    ///     Create simple not null (empty) validation rule.
    /// </summary>
    public MandatoryValidationRule()
        : base(ValidationType.Mandatory, Properties.Resources.ValidationRules_Feldmussausgeflltsein,
            new LabelMandatoryDecorator())
    {
    }

    /// <summary>
    ///     Sets how the value of the control will be determined.
    /// </summary>
    /// <param name="valueGetter">
    ///     Method to get the value. Will return <code>ctrl.EditValue</code> be default.
    ///     Only needs to be changed if a custom control is used.
    /// </param>
    /// <returns></returns>
    public MandatoryValidationRule<T, TU> ValueGetter(Func<T, object> valueGetter)
    {
        // Returns the rule itself so the call can be chained right after construction.
        _valueGetter = valueGetter;
        return this;
    }

    /// <inheritdoc />
    protected override bool Validate(T control)
    {
        object item = _valueGetter(control);
        if (item == null)
        {
            return false;
        }

        // Only strings are checked for content; any other non-null value passes. For example, null
        // and "  " fail, while "abc" and the integer 0 pass.
        return !(item is string lText) || !string.IsNullOrWhiteSpace(lText);
    }
}
