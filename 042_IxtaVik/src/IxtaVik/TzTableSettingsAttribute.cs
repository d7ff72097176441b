/*
 * Describes a table with its name, filter type, foreign filter type, key field enum and ident
 * fields, and whether it is virtual. Both constructors cast the key to Enum and, when the key is
 * not null, store its short name from TzAttributProvider. KeyEnumName stays null otherwise.
 */
using System;
using System.Windows.Forms;
using Obbenix.Localization;

namespace IxtaVik
{
    /// <summary>
    /// Legt die WhereDefinition, Join-Tabellen sowie Index-Felder fest.
    /// </summary>
    public class TzTableSettingsAttribute : Attribute
    {
        public TzTableSettingsAttribute(bool isVirtual, String Name, Type FilterType, Type ForeignFilterType, Object KeyEnum)
        {
            this.Name = Name;
            this.FilterType = FilterType;
            this.ForeignFilterType = ForeignFilterType;
            this.KeyEnum = (System.Enum)KeyEnum;
            // With this constructor the key field is the only ident field; a null key gives an
            // array holding one null.
            this.IdentFields = new object[] { this.KeyEnum };
            this.IsVirtual = isVirtual;
            if (this.KeyEnum!=null)
            {
                this.KeyEnumName = TzAttributProvider.GetShortName(this.KeyEnum);
            }
        }

		public TzTableSettingsAttribute(bool isVirtual, String Name, Type FilterType, Type ForeignFilterType, Object KeyEnum, object[] identFields)
		{
			this.Name = Name;
			this.FilterType = FilterType;
			this.ForeignFilterType = ForeignFilterType;
			this.KeyEnum = (System.Enum)KeyEnum;
			// The caller's array is stored as given, so it need not contain KeyEnum and may be
			// null.
			this.IdentFields = identFields;
			this.IsVirtual = isVirtual;
			if (this.KeyEnum != null)
			{
				this.KeyEnumName = TzAttributProvider.GetShortName(this.KeyEnum);
			}
		}

        /// <summary>
        /// Tabellennamen
        /// </summary>
        public readonly String Name;
        /// <summary>
        /// Typ der WhereDefinition
        /// </summary>
        public readonly Type FilterType;
        /// <summary>
        /// Typ der Forgein-WhereDefinition
        /// </summary>
        public readonly Type ForeignFilterType;

        /// <summary>
        /// Index-Felder als KeyEnum
        /// </summary>
        public readonly Enum KeyEnum;
        /// <summary>
        /// Index-Felder
        /// </summary>
        public readonly Object[] IdentFields;
        /// <summary>
        /// Ist es eine Virtuelle-Tabelle (SELECT-Anweisung).
        /// </summary>
        public readonly bool IsVirtual;
        public readonly String KeyEnumName;

        public override string ToString()
        {
            return Name;
        }
    }
}
