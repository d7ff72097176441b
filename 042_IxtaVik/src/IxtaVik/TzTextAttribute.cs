/*
 * Holds one read-only text set in the constructor; the empty-string initializer is always replaced
 * by the argument.
 */
using System;
using Obbenix.Localization;
using System.Windows.Forms;

namespace IxtaVik
{
	/// <summary>
	/// Attribut mit einem Text.
	/// </summary>
    public class TzTextAttribute : System.Attribute
    {
        private string m_text = string.Empty;

        public TzTextAttribute(string text)
        {
            m_text = text;
        }

        public string Text
        {
            get { return m_text; }
        }
    }
}
