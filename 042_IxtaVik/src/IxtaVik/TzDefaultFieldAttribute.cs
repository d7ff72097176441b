using System;

namespace IxtaVik
{
    /// <summary>
    /// Attribute das für ein Feld, welches in einer Default-Tabelle ist.
    /// Wenn eine Tabelle für einen Client mit Defaultsetzung neu angelegt wird, <p/>
    /// werden alle Felder mit diesem Attribut mit Defaultsetzung ausgestattet.
    /// </summary>
    public class TzDefaultFieldAttribute : Attribute
    {
        public TzDefaultFieldAttribute()
        {
        }
    }
}
