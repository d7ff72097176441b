/*
 * Reformats IBAN input as it is typed. A handler on EditValueChanging replaces each proposed value
 * with the result of IbanQrUtils.FormatIban before the editor accepts it.
 */
using Commons;
using DevExpress.XtraEditors;

namespace SM2.Decorators
{
    /// <summary>
    /// Decorator for IBAN input. Formats the IBAN while it is being edited.
    /// </summary>
    internal class IbanDecorator
    {
        /// <summary>
        /// Decorates the IBAN in the given text editor with formatting rules.
        /// </summary>
        /// <param name="editor">The TextEdit to apply formatting to.</param>
        public static void Decorate(TextEdit editor)
        {
            editor.EditValueChanging += (sender, e) =>
            {
                // The cast expects a string or null; a value of any other type throws an
                // InvalidCastException.
                e.NewValue = IbanQrUtils.FormatIban((string)e.NewValue);
            };
        }
    }
}
