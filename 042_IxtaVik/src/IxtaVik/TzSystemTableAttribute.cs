using System;
using System.Windows.Forms;

namespace IxtaVik
{
    /// <summary>
    /// Ist es eine System-Tabelle.
    /// Diese Tabellen können von allen Clients gesehen aber nicht von diesen gelöscht, oder geändert werden.
    /// </summary>
    public class TzSystemTableAttribute : Attribute 
    {
        /// <summary>
        /// Ist es eine Systemtabelle
        /// </summary>
        public readonly bool IsSystem;

        /// <summary>
        /// Attribute das eine Tabelle als SystemTabelle kennzeichnet.
        /// </summary>
        /// <param name="isSystem">Ist es eine Systemtabelle</param>
        public TzSystemTableAttribute(bool isSystem)
        {
            IsSystem = isSystem;
        }

        /// <summary>
        /// Attribute das eine Tabelle als SystemTabelle kennzeichnet.
        /// </summary>
        public TzSystemTableAttribute()
        {
            IsSystem = true;
        }
    }
}
