/*
 * Adds or removes a trailing DIRTY_MARKER on a control's text to show unsaved changes; blank or
 * null text is returned unchanged.
 */
using System.Windows.Forms;

namespace CommonsUI.Decorators
{
    public class DirtyDecorator
    {
        public static string DIRTY_MARKER = "*";

        public static void Decorate(Control ctrl, bool isDirty)
        {
            ctrl.Text = Decorate(ctrl.Text, isDirty);
        }

        private static string Decorate(string text, bool isDirty)
        {
            var label = text;

            if (string.IsNullOrWhiteSpace(label))
            {
                return text;
            }

            // Repeated calls are idempotent: "Name" becomes "Name*" when dirty, stays "Name*" on a
            // second dirty call, and returns to "Name" when clean.
            if (isDirty)
            {
                if (!label.EndsWith(DIRTY_MARKER))
                {
                    text = label + DIRTY_MARKER;
                }
            }
            else
            {
                // remove marker
                if (label.EndsWith(DIRTY_MARKER))
                {
                    // Exactly one character is dropped, which matches the one-character marker.
                    text = label.Substring(0, label.Length - 1);
                }
            }

            return text;
        }
    }
}
