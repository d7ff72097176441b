using System;


namespace IxtaVik
{
    /// <summary>
    /// Zu welcher Tabelle wird referenziert
    /// </summary>
    public class TzTableNameAttribute : Attribute
    {
        public readonly Enum Table;

        public TzTableNameAttribute(Object tableEnum)
        {
            Table = (System.Enum)tableEnum;
        }
    }
}
