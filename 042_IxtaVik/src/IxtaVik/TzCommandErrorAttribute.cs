using System;
using Obbenix.Localization;

namespace IxtaVik
{
    /// <summary>
    /// Description for a command error.
    /// </summary>
    public class TzCommandErrorAttribute : Attribute
    {
        /// <summary>
        /// Describes what the command returned.
        /// </summary>
        public readonly TzCommandError Error;

        /// <summary>
        /// Schliesst das MessageFenster automatisch.
        /// </summary>
        public readonly bool AutoHide;

        public TzCommandErrorAttribute(TzCommandError error)
        {
            Error = error;
            AutoHide = false;
        }

        public TzCommandErrorAttribute(TzCommandError error, bool autoHide)
        {
            Error = error;
            AutoHide = autoHide;
        }
    }
}
