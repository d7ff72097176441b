/*
 * Holds one read-only text set in the constructor; the empty-string initializer is always replaced
 * by the argument.
 */
using System;

namespace IxtaVik
{
    /// <summary>
    /// Eigenschaften eines ISO Zahlungstyps
    /// </summary>
    public class TzISOPaymentTypeAttribute : System.Attribute
    {
        private string m_text = string.Empty;

        public TzISOPaymentTypeAttribute(string text)
        {
            m_text = text;
        }

        public string Text
        {
            get { return m_text; }
        }
    }
}
