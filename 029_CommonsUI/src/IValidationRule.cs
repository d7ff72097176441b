/*
 * Contract for a rule that checks a DevExpress editor of type T, tagged with a ValidationType, and
 * supplies a decorator for a control of type TU.
 */
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using System;

namespace CommonsUI;

/// <summary>
/// Interface for a validation rule.
/// </summary>
public interface IValidationRule<in T,in TU> where T : BaseEdit where TU : BaseControl
{
    ValidationType Type { get; }
    string ErrorMessage { get; }
    bool IsValid( T? control );
    IDecorator<TU> Decorator { get; }
}

public enum ValidationType
{
    Mandatory, Email, DateFuture, MaxLength, Length, Password, URL, Custom
}
