using System;
using System.Collections.Generic;
using Obbenix.Reflection;
using Obbenix.Localization;
using System.Windows.Forms;

namespace IxtaVik
{
    /// <summary>
    /// Diese Attribute wir verwendet um einen Tabellen Join zu erstellen.
    /// </summary>
    public class TzJoinAttribute : Attribute
    {
        /// <summary>
        /// Eine jeweilige Join-Tabelle
        /// </summary>
        /// <param name="keyEnum">Table oder Filter enum</param>
        public TzJoinAttribute(object keyEnum)
        {
            Add((System.Enum)keyEnum, String.Empty);
        }

		/// <summary>
		/// Eine jeweilige Join-Tabelle
		/// </summary>
		/// <param name="keyEnum">Table oder Filter enum</param>
		/// <param name="isLeftJoin">Left-Join default</param>
		public TzJoinAttribute(object keyEnum, bool isLeftJoin)
		{
			Add((System.Enum)keyEnum, String.Empty);
			IsLeftJoin = isLeftJoin;
		}

        /// <summary>
        /// Eine jeweilige Join-Tabelle
        /// </summary>
        /// <param name="keyEnum">Table oder Filter enum</param>
        /// <param name="constraint">Löschverhaltensbeschreibung</param>
        public TzJoinAttribute(object keyEnum, TzRemoveConstraint constraint)
        {
            Add((System.Enum)keyEnum, String.Empty);
            Constraint = constraint;
        }

        /// <summary>
        /// Eine jeweilige Join-Tabelle
        /// </summary>
        /// <param name="keyEnum">Table oder Filter enum</param>
        /// <param name="tablePreffix">Tabellenvorsatz</param>
        public TzJoinAttribute(object keyEnum, String tablePreffix)
        {
            Add((System.Enum)keyEnum, tablePreffix);
        }

        /// <summary>
        /// Eine jeweilige Join-Tabelle
        /// </summary>
        /// <param name="keyEnum">Table oder Filter enum</param>
        /// <param name="tablePreffix">Tabellenvorsatz</param>
        /// <param name="constraint">Löschverhaltensbeschreibung</param>
        public TzJoinAttribute(object keyEnum, String tablePreffix, TzRemoveConstraint constraint)
        {
            Add((System.Enum)keyEnum, tablePreffix);
            Constraint = constraint;
        }

        /// <summary>
        /// Mehrere Join-Tabellen
        /// </summary>
        /// <param name="keyEnums">Table oder Filter enum Feld</param>
        /// <param name="constraint">Löschverhaltensbeschreibung</param>
        public TzJoinAttribute(object[] keyEnums, TzRemoveConstraint constraint)
        {
            foreach (Enum keyEnum in keyEnums)
            {
                Add(keyEnum, String.Empty);
            }
            Constraint = constraint;
        }

        /// <summary>
        /// Mehrere Join-Tabellen
        /// </summary>
        /// <param name="keyEnums">Table oder Filter enum Feld</param>
        public TzJoinAttribute(object[] keyEnums)
            : this(keyEnums, TzRemoveConstraint.Abort)
        {
        }

        private void Add(Enum keyEnum, String tablePreffix)
        {
            dataList.Add(new Data(keyEnum, tablePreffix));
        }

        /// <summary>
        /// Holt alle Table-Enum
        /// </summary>
        public Enum[] GetReferenceTables()
        {
            Enum[] keyEnums = new Enum[dataList.Count];
            for (int i = 0; i < dataList.Count; i++)
            {
                keyEnums[i] = TzTableProvider.Instance.FindTableInfoByFilter(dataList[i].keyEnum).Table;
            }
            return keyEnums;
        }

        /// <summary>
        /// Holt alle Filter-Table-Enum
        /// </summary>
        public Enum[] GetReferenceEnums()
        {
            Enum[] keyEnums = new Enum[dataList.Count];
            for (int i = 0; i < dataList.Count; i++)
            {
                keyEnums[i] = dataList[i].keyEnum;
            }
            return keyEnums;
        }

        /// <summary>
        /// Holt ReferenceInfo anhand des Filter-Table-Enums
        /// </summary>
        /// <param name="refEnum">Filter-Table-Enum</param>
        public TzReferenceInfo GetInfo(Enum refEnum)
        {
            TzTableInfo tableInfo1 = TzTableProvider.Instance.FindTableInfoByFilter(refEnum);
            foreach (Data data in dataList)
            {
                TzTableInfo tableInfo2 = TzTableProvider.Instance.FindTableInfoByFilter(data.keyEnum);
                if (tableInfo1.Table == tableInfo2.Table)
                {
                    bool isForeign = data.keyEnum.GetType() == tableInfo2.settingsAttribute.ForeignFilterType;
                    return new TzReferenceInfo(data.keyEnum, tableInfo2.Table, TzTableProvider.Instance.GetTableName(tableInfo2.Table), data.tablePreffix, isForeign);
                }
            }
            return null;
        }

        internal class Data
        {
            public readonly Enum keyEnum;
            public readonly String tablePreffix;

            public Data(Enum keyEnum, String tablePreffix)
            {
                this.keyEnum = keyEnum;
                this.tablePreffix = tablePreffix;
            }
        }

        private List<Data> dataList = new List<Data>();

        /// <summary>
        /// Löschverhaltensbeschreibung
        /// </summary>
        public readonly TzRemoveConstraint Constraint = TzRemoveConstraint.Abort;
        public readonly bool IsLeftJoin = true;
    }

    /// <summary>
    /// Tabellen-Referenz-Information
    /// </summary>
    public class TzReferenceInfo
    {
        /// <summary>
        /// Filter-Table-Enum
        /// </summary>
        public readonly Enum keyEnum;
        /// <summary>
        /// Table-Enum
        /// </summary>
        public readonly Enum keyTable;
        /// <summary>
        /// Tabellenname
        /// </summary>
        public readonly String tableName;
        /// <summary>
        /// Tabellenvorsatz
        /// </summary>
        public readonly String tablePreffix;
        /// <summary>
        /// Ist es eine Fremd-Tabelle
        /// </summary>
        public readonly bool isForeign;

        public TzReferenceInfo(Enum keyEnum, Enum keyTable, String tableName, String tablePreffix, bool isForeign)
        {
            this.keyEnum = keyEnum;
            this.keyTable = keyTable;
            this.tableName = tableName;
            this.tablePreffix = tablePreffix;
            this.isForeign = isForeign;
        }
    }
}
