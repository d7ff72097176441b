/*
 * Adds or removes a trailing marker on a control's text to show whether its data has changed.
 * Calling it repeatedly gives the same result.
 */
using System.Windows.Forms;

namespace CommonsUI.Decorators
{
    /// <summary>
    /// Decorates the label of a gui control
    /// with an added asterisk thus
    /// indicating that the data underlaying
    /// the gui control has changed
    /// </summary>
    public class DirtyDecorator
    {
        /// <summary>
        /// represents the dirty marker
        /// </summary>
        public static string DIRTY_MARKER = "*";

        /// <summary>
        /// Decorates a control
        /// based on whether the underlaying data
        /// is dirty or not
        /// </summary>
        public static void Decorate(Control ctrl, bool isDirty)
        {
            ctrl.Text = Decorate(ctrl.Text, isDirty);
        }

        private static string Decorate(string text, bool isDirty)
        {
            var localText = text;
            // Blank or whitespace text is returned unchanged, so no marker is ever added to an
            // empty label.
            if (string.IsNullOrWhiteSpace(localText))
            {
                return text;
            }

            if (isDirty)
            {
                if (!localText.EndsWith(DIRTY_MARKER))
                {
                    text = localText + DIRTY_MARKER;
                }
            }
            else
            {
                if (localText.EndsWith(DIRTY_MARKER))
                {
                    // Removes exactly one character, so this relies on the marker being a single
                    // character. A mandatory-field asterisk looks the same as the marker, so
                    // "Name*" marked clean becomes "Name".
                    text = localText.Substring(0, localText.Length - 1);
                }
            }

            return text;
        }
    }
}
