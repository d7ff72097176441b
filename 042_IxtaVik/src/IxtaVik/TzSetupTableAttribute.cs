/*
 * Names a referenced table enum and, in the constructor, looks up that table's settings attribute
 * through TzAttributProvider; TableName reads the name from those settings.
 */
using System;
using System.Windows.Forms;

namespace IxtaVik
{
    /// <summary>
    /// Zu welcher Tabelle wird referenziert
    /// </summary>
    public class TzSetupTableAttribute : Attribute
	{
		public readonly Enum Table;
        public readonly TzTableSettingsAttribute TableSettingsAttribute;
        public readonly bool isForeign;

        /// <summary>
        /// isForeign is false here; the cast throws if tableEnum is not an enum.
        /// </summary>
        public TzSetupTableAttribute(Object tableEnum)
        {
            Table = (System.Enum)tableEnum;
            TableSettingsAttribute=TzAttributProvider.GetTableSettingsAttribute(Table);
            isForeign = false;
        }

        public TzSetupTableAttribute(Object tableEnum, bool isForeign)
        {
            Table = (System.Enum)tableEnum;
            TableSettingsAttribute = TzAttributProvider.GetTableSettingsAttribute(Table);
            this.isForeign = isForeign;
        }

        public String TableName { get { return TableSettingsAttribute.Name; } }
	}
}
