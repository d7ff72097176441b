using System;
using Obbenix.Localization;

namespace IxtaVik
{
    /// <summary>
    /// Given ab Name, um den entsprechenden SQL Kontext zu identifizieren
    /// </summary>
    public class NameAttribute : Attribute
    {
        /// <summary>
        /// Name der Abfrage
        /// </summary>
        public readonly string Name;

        public NameAttribute(string Name)
        {
            this.Name = Name;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
