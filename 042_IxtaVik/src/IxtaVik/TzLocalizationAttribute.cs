using System;

namespace IxtaVik
{
    /// <summary>
    /// Generelle Attribute für eine Übersetzung einer Varialbe
    /// </summary>
    public class TzLocalizationAttribute : Attribute
    {
        /// <summary>
        /// Attribute für Reflexion-Localization.
        /// </summary>
        /// <param name="stringID">StringID</param>
        /// <param name="text">Text</param>
        public TzLocalizationAttribute(int stringID, string text)
        {
            LocalizationID = stringID;
            Text = text;
            ToolTip = text;
        }
        public TzLocalizationAttribute(int stringID, string text, string toolTip)
        {
            LocalizationID = stringID;
            Text = text;
            ToolTip = toolTip;
        }
        public readonly int LocalizationID;
        public readonly string Text = string.Empty;
        public readonly string ToolTip = string.Empty;
    }
}
