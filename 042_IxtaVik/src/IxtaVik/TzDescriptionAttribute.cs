/*
 * Attaches a text and a required state to a target; both are fixed in the constructor and exposed
 * read-only through Text and RequieredState.
 */
using System;

namespace IxtaVik
{
    /// <summary>
    /// Attribute für eine Übersetzung einer Varialbe
    /// </summary>
    public class TzDescriptionAttribute : System.Attribute
    {
        public TzDescriptionAttribute(string text, TzRequieredState state)
        {
            m_text = text;
            m_state = state;
        }

        /// <summary>
        /// Without a state argument the state is TzRequieredState.none.
        /// </summary>
        public TzDescriptionAttribute(string text)
        {
            m_text = text;
            m_state = TzRequieredState.none;
        }

        public string Text
        {
            get { return m_text; }
        }

        public TzRequieredState RequieredState
        {
            get { return m_state; }
        }

        private TzRequieredState m_state;
        private string m_text = string.Empty;
    }
}
