using CommonsUI.Decorators;
using DevExpress.XtraEditors;

namespace CommonsUI
{
    /// <summary>
    /// We prefer static rules in contrast to dynamic rules, because the natur of the check and its pendant
    /// doesn't change during the execution. In this sense static rules are self-contained. A static rule
    /// should be responsible for checking the edit and for displaying a warning sign if it fails. DX provides 
    /// such a class out of the box:
    /// - DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider
    /// You can use most of the functionality out of the box. Instead of reimplementing it again, we decided
    /// to wrap the functionality with its own decorator pattern into a fluent API
    /// </summary>

    public interface IValidationRule<in T, in TU> where T : BaseEdit where TU : BaseControl 
    {
        ValidationType Type { get; }
        string ErrorMessage { get; }
        bool IsValid(T control);
        IDecorator<TU> Decorator { get; }
    }
}
