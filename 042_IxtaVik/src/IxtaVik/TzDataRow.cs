using System;
using System.Collections;
using System.Data;
using System.Runtime.InteropServices;

namespace IxtaVik
{
    /// <summary>
    /// DataRow over an array of objects.
    /// </summary>
    [Guid("652250B9-E368-43a8-BF1E-4E5B29051008")]
    [ComVisible(true)]
    public class TzDataRow : IEnumerable, ICloneable, IComparable
    {
        public ToStringDelegate ToStringMethod;

        /// <summary>
        /// Array of property objects as base data.
        /// </summary>
        internal object[] m_ItemArray;

        /// <summary>
        /// Table info.
        /// </summary>
        public readonly TzTableInfo TableInfo;

        /// <summary>
        /// Free Field simple object Tag
        /// Usered for simple copy object data.
        /// </summary>
        public object Tag;

        #region ..Event..

        public event EventHandler OnUpdate;

        #endregion

        #region ..Cell index..

        /// <summary>
        /// Get the value of field by index.
        /// </summary>
        /// <param name="index">Index in array value fields.</param>
        public object this[int index]
        {
            get { return m_ItemArray[index]; }
            set { m_ItemArray[index] = value; }
        }

        /// <summary>
        /// Get the value of field by field name.
        /// </summary>
        /// <param name="fieldName">Field name.</param>
        public TzDataCell this[string fieldName]
        {
            get { int index = GetIndex(fieldName); if (index == -1) return null; return GetCell(index); }
        }

        /// <summary>
        /// Get the value of field by field Enum.
        /// </summary>
        /// <param name="fieldName">Field Enum value.</param>
        public TzDataCell this[Enum fieldEnum]
        {
            get { int index = GetIndex(fieldEnum); if (index == -1) return null; return GetCell(index); }
        }

        /// <summary>
        /// Table Name
        /// </summary>
        public string TableName { get { return TableInfo.TableName; } }

        /// <summary>
        /// Table Enum Value.
        /// </summary>
        public Enum TableEnum { get { return TableInfo.Table; } }

        /// <summary>
        /// Array of all data values in order of columns.
        /// </summary>
        public Object[] ItemArray
        {
            get { return m_ItemArray; }
            set { m_ItemArray = value; }
        }

        /// <summary>
        /// Fields data value - Sorted by DEF column ins ftable
        /// </summary>
        public System.Collections.Generic.List<TzDataCell> Cells
        {
            get
            {
                System.Collections.Generic.List<TzDataCell> list = new System.Collections.Generic.List<TzDataCell>(TableInfo.CountFields);
                for (int i = 0; i < TableInfo.CountFields; i++) list.Add(new TzDataCell(TableInfo.Columns[i], this));
                return list;
            }
        }
 
        /// <summary>
        /// Fields data value - Sorted by FIELD NAMES
        /// </summary>
        public System.Collections.Generic.List<TzDataCell> CellsByName
        {
            get
            {
                System.Collections.Generic.List<TzDataCell> list = new System.Collections.Generic.List<TzDataCell>(TableInfo.CountFields);
                for (int i = 0; i < TableInfo.CountFields; i++) list.Add(new TzDataCell(TableInfo.Columns[i], this));
                list.Sort(new FieldComparer());
                return list;
            }
        }



        /// <summary>
        /// PK field - Primary Key Field
        /// May be null.
        /// </summary>
        public TzDataCell PKey { get { return this[PKeyEnum]; } }


        /// <summary>
        /// ID pimary key of the row.
        /// Applicable to tables with primary integer key field.
        /// </summary>
        public int ID
        {
            get { return IsInt ? this[PKeyEnum].IntValue : -1; }
            set { this[PKeyEnum].Value = value; }
        }

        /// <summary>
        /// Guid pimary key of the row.
        /// Applicable to tables with primary integer key field.
        /// </summary>
        public Guid Guid
        {
            get { return IsGuid ? this[PKeyEnum].GuidValue : Guid.Empty; }
            set { this[PKeyEnum].Value = value; }
        }

        /// <summary>
        /// Primary key field.
        /// For some tables may be null.
        /// </summary>
        public Enum PKeyEnum { get { return TableInfo.settingsAttribute.KeyEnum; } }
        public Type FilterType { get { return TableInfo.settingsAttribute.FilterType; } }
        public Type ForeignFilterType { get { return TableInfo.settingsAttribute.ForeignFilterType; } }

        /// <summary>
        /// Return true if the row is insert (not update)
        /// </summary>
        public bool IsNew { get { if (PKey.Type == typeof(int) && PKey.IntValue == -1) return true; if (PKey.Type == typeof(Guid) && PKey.GuidValue == Guid.Empty) return true; return false; } }

        /// <summary>
        /// Return true if the PK field is integer type 
        /// </summary>
        public bool IsInt { get { return PKey.Type == typeof(int); } }

        /// <summary>
        /// Return true if the PK field is guid type 
        /// </summary>
        public bool IsGuid { get { return PKey.Type == typeof(Guid); } }
        #endregion

        protected TzDataRow()
        {
            TzTableNameAttribute attribute = TzAttributProvider.GetTableNameAttribute(this.GetType());
            if (attribute != null)
            {
                TableInfo = TzTableProvider.Instance[attribute.Table];
                Init();
            }
        }

        /// <summary>
        /// Create TzDataRow, get data from table name.
        /// </summary>
        /// <param name="tableName">Table name.</param>
        public TzDataRow(string tableName)
        {
            TableInfo = TzTableProvider.Instance[tableName];
            Init();
        }

        /// <summary>
        /// Create TzDataRow, get data from table name.
        /// </summary>
        /// <param name="tableName">Table name.</param>
        public TzDataRow(Enum tableEnum)
        {
            TableInfo = TzTableProvider.Instance[tableEnum];
            Init();
        }

        /// <summary>
        /// Create TzDataRow from the other TzDataRow.
        /// </summary>
        /// <param name="tableName">Table name.</param>
        public TzDataRow(TzDataRow dr, bool newID = false)
        {
            TableInfo = TzTableProvider.Instance[dr.TableEnum];
            Init();
            Import(dr);

            if (newID)
            {
                if (IsInt)
                {
                    ID = -1;
                }
                else
                {
                    Guid = Guid.Empty;
                }
            }
        }

        /// <summary>
        /// Create TzDataRow from the DataRow.
        /// </summary>
        /// <param name="dr">One DataRow.</param>
        /// <param name="TableEnum">Table type(Enum).</param>
        public TzDataRow(DataRow dr)
        {
            if (dr == null || dr.Table == null)
            {
                throw (new Exception("DataRow or DataTable is null"));
            }

            TableInfo = TzTableProvider.Instance[dr.Table.TableName];
            Init();
            Import(dr);
        }

        /// <summary>
        /// Create TzDataRow from the DataRow.
        /// </summary>
        /// <param name="dr">One DataRow.</param>
        /// <param name="TableEnum">Table type(Enum).</param>
        public TzDataRow(Enum tableEnum, DataRow dr)
        {
            if (dr == null || dr.Table == null)
            {
                throw (new Exception("DataRow or DataTable is null"));
            }

            TableInfo = TzTableProvider.Instance[tableEnum];
            Init();
            Import(dr);
        }

        /// <summary>
        /// Создание записи данных для кэширования 
        /// </summary>
        /// <param name="dr">Запись из базы данных </param>
        /// <param name="filter">Набор полей по которой производится загрузка</param>
        public TzDataRow(DataRow dr, TzFilter filter)
        {
            if (dr == null || dr.Table == null)
            {
                throw (new Exception("DataRow or DataTable is null"));
            }

            TableInfo = TzTableProvider.Instance[dr.Table.TableName];
            Init();
            FilterImport(dr, filter);
        }

        protected virtual void Init()
        {
            m_ItemArray = new Object[TableInfo.CountFields];
        }

        /// <summary>
        /// Set value by index.
        /// </summary>
        /// <param name="colIndex">Col index (From 0 to count(cols)-1).</param>
        /// <param name="inValue">Value</param>
        public void SetValue(int index, Object value)
        {
            m_ItemArray[index] = value;
        }

        /// <summary>
        /// Get value by index.
        /// </summary>
        /// <param name="index">Col index (From 0 to count(cols)-1).</param>
        /// <returns>Value</returns>
        public Object GetValue(int index)
        {
            return m_ItemArray[index];
        }

        /// <summary>
        /// Get field(column) index from column name.
        /// </summary>
        /// <param name="fieldName">Column name.</param>
        /// <returns>Column index.</returns>
        public int GetIndex(string fieldName)
        {
            return TableInfo.FieldIndexByName.ContainsKey(fieldName) ? TableInfo.FieldIndexByName[fieldName] : -1;
        }

        /// <summary>
        /// Get field(column) index from column enum value.
        /// </summary>
        /// <param name="fieldEnum">Column Enum value.</param>
        /// <returns>Column index.</returns>
        public int GetIndex(Enum fieldEnum)
        {
            return TableInfo.FieldIndexByEnum.ContainsKey(fieldEnum) ? TableInfo.FieldIndexByEnum[fieldEnum] : -1;
        }

        /// <summary>
        /// Get column descr and value
        /// </summary>
        /// <param name="index">Index in filed collection</param>
        public TzDataCell GetCell(int index)
        {
            return new TzDataCell(TableInfo.Columns[index], this);
        }

        /// <summary>
        /// Reset the value to the default or to null.
        /// </summary>
        public virtual void Reset()
        {
            m_ItemArray = (Object[])TableInfo.ItemArray.Clone();
        }

        /// <summary>
        /// Проверка совпадения записи.
        /// </summary>
        public TzCommandError CheckCoincedence(TzDBManager dbm, out DataTable dt)
        {
            dt = null;

            TzCommandError res = TzCommandError.OK;

            TzCoincedenceClassAttribute attr = TableInfo.coincedenceAttribute;
            if (attr != null)
            {
                res = attr.CheckCoincedence(dbm, this, out dt);
                return res;
            }

            return res;
        }

        /// <summary>
        /// Проверка совпадения записи.
        /// </summary>
        public TzCommandError CheckCoincedence(TzDBManager dbm, out TzDataTable dt)
        {
            dt = null;
            DataTable dataTable = null;
            TzCommandError error = CheckCoincedence(dbm, out dataTable);
            if (error != TzCommandError.OK) return error;
            dt = new TzDataTable(dataTable);
            return error;
        }

        /// <summary>
        /// Check the filter for match to row
        /// </summary>
        /// <param name="filter"></param>
        /// <returns>False if the filter is invalid for current table</returns>
        public bool IsValidFilter(TzFilter filter)
        {
            if (filter == null) return false;
            if (filter == TzFilter.EmptyFilter) return true;
            if (filter.EnumTypes.Count > 2) return false;

            foreach (Type type in filter.EnumTypes)
            {
                if (type != FilterType && type != ForeignFilterType) return false;
            }
            return true;
        }

        /// <summary>
        /// Copy the row to other TzDataRow.
        /// </summary>
        /// <param name="row">One TzDataRow.</param>
        public TzDataRow CopyTo(TzDataRow row)
        {
            row.ItemArray = (Object[])ItemArray.Clone();
            return row;
        }

        /// <summary>
        /// Есть ли такое поле.
        /// </summary>
        /// <param name="name">Field name.</param>
        /// <returns>True when cell exist.</returns>
        public bool Contains(string name)
        {
            return TableInfo.AllStringEnum.ContainsKey(name);
        }

        /// <summary>
        /// Есть ли такое поле.
        /// </summary>
        /// <param name="name">Field name.</param>
        /// <returns>True when cell exist.</returns>
        public bool Contains(Enum enumValue)
        {
            return TableInfo.AllEnumString.ContainsKey(enumValue);
        }

        /// <summary>
        /// Create empty table for row by Filter
        /// </summary>
        public DataTable CreateTableSchema(TzFilter filter)
        {
            DataTable dt = new DataTable(TableName);
            foreach (Enum enumValue in filter)
            {
                int index = GetIndex(enumValue);
                TzDataColumn cell = TableInfo.Columns[index];
                dt.Columns.Add(cell.Name, cell.Type);
            }
            return dt;
        }


        // *** Completed table ***

        /// <summary>
        /// Create empty table for row
        /// </summary>        
        public DataTable CreateTableSchema()
        {
            return CreateTableSchema(TableInfo.Filter);
        }

        /// <summary>
        /// Create empty full schema table for row
        /// </summary>
        public DataTable CreateFullTableSchema()
        {
            return CreateTableSchema(TzFilter.EmptyFilter | TableInfo.FilterPrimary | TableInfo.FilterSecondary);
        }

        /// <summary>
        /// Copy the row from the other TzDataRow.
        /// </summary>
        /// <param name="row">One row.</param>
        public virtual void Import(TzDataRow row)
        {
            row.CopyTo(this);
        }

        /// <summary>
        /// Load the row from the DataRow.
        /// </summary>
        /// <param name="row">One DataRow.</param>
        public virtual void Import(DataRow row)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            for (int i = 0; i < dataColumns.Count; i++)
            {
                DataColumn dataColumn = dataColumns[i];
                if (row.IsNull(dataColumn.Ordinal) == false)
                {
                    TzDataCell cell = this[dataColumn.ColumnName];
                    if (cell != null)
                    {
                        cell.Value = row[dataColumn.Ordinal];
                    }
                }
            }
        }

        /// <summary>
        /// Load the row from the TzDataRow by fields filter.
        /// Loads only those columns that are present in the table.
        /// </summary>
        /// <param name="row">Instance TzDadaRow.</param>
        /// <param name="filter">Set Of Columns</param>
        public void Import(TzDataRow row, TzFilter filter)
        {
            if (row.Equals(this)) return;
            if (this.TableName != row.TableName) throw new ArgumentException();

            foreach (Enum enumValue in filter)
            {
                this[enumValue].Value = row[enumValue].Value;
            }
        }

        /// <summary>
        /// Load the row from the DataRow by fields filter 
        /// </summary>
        /// <param name="row">Instance DataRow.</param>
        public void FilterImport(DataRow row)
        {
            FilterImport(row, TableInfo.Filter);
        }

        /// <summary>
        /// Load the row from the DataRow by fields filter 
        /// Loads only those columns that are present in the table.
        /// </summary>
        /// <param name="row">Instance DataRow.</param>
        /// <param name="filter">Filter.</param>
        public void FilterImport(DataRow row, TzFilter filter)
        {
            foreach (Enum cell in filter)
            {
                int indexField = GetIndex(cell);
                TzDataColumn column = TableInfo.Columns[indexField];
                this[indexField] = row[column.Name];
            }
        }

        /// <summary>
        /// Return new table with one row by filter.
        /// Row - fully secondary rows copy.
        /// Table - acording filter.
        /// </summary>
        public DataTable ExportToDataTable(TzFilter filter)
        {
            DataTable dataTable = CreateTableSchema(filter);
            ExportToDataRow(dataTable, filter);
            return dataTable;
        }

        // *** Filling DataTable methods ***

        /// <summary>
        /// Return new table with one row.
        /// Row - fully secondary rows copy.
        /// Table - acording table info settings.
        /// </summary>
        public DataTable ExportToDataTable()
        {
            return ExportToDataTable(TableInfo.Filter);
        }

        /// <summary>
        /// Return new table with one row - used for updating database.
        /// Row - fully secondary rows.
        /// Table - primary and secondary key fields of table info settings.
        /// </summary>
        public DataTable ExportToFullDataTable()
        {
            return ExportToDataTable(TzFilter.EmptyFilter | TableInfo.FilterPrimary | TableInfo.FilterSecondary);
        }

        /// <summary>
        /// Add row to DataTable by filter.
        /// </summary>
        public DataRow ExportToDataRow(DataTable dt, TzFilter filter)
        {
            if (dt == null)
            {
                dt = CreateTableSchema();
            }

            DataRow dr = dt.NewRow();
            CopyToDataRow(dr, false);
            dt.Rows.Add(dr);
            return dr;
        }

        /// <summary>
        /// Add row to DataTable.
        /// </summary>
        public DataRow ExportToDataRow(DataTable dt)
        {
            return ExportToDataRow(dt, TableInfo.Filter);
        }

        /// <summary>
        /// Add full row to DataTable.
        /// </summary>
        public DataRow ExportToFullDataRow(DataTable dt)
        {
            return ExportToDataRow(dt, TzFilter.EmptyFilter | TableInfo.FilterPrimary | TableInfo.FilterSecondary);
        }

        /// <summary>
        /// Copy row and add it to DataTable.
        /// </summary>
        public DataRow ExportToDataRow(DataRow dr)
        {
            CopyToDataRow(dr, false);
            return dr;
        }

        /// <summary>
        /// Copy row to DataRow.
        /// </summary>
        public void CopyToDataRow(DataRow row)
        {
            CopyToDataRow(row, false);
        }

        /// <summary>
        /// Copy row to DataRow.
        /// </summary>
        public void CopyToDataRow(DataRow row, bool withDBNull)
        {
            DataColumnCollection dataColumns = row.Table.Columns;
            for (int i = 0; i < dataColumns.Count; i++)
            {
                DataColumn dataColumn = dataColumns[i];
                int index = GetIndex(dataColumn.ColumnName);
                if (index != -1)
                {
                    Object value = this[index];
                    if (value == null && withDBNull == false) value = TableInfo.Columns[index].DefValue;
                    if (value == null)
                    {
                        row[dataColumn.Ordinal] = DBNull.Value;
                    }
                    else
                    {
                        row[dataColumn.Ordinal] = value;
                    }
                }
            }
        }

        public void ImportRefFields(TzDataRow row)
        {
            if (row == null) return;

            foreach (Enum enumValue in TableInfo.FilterSecondary)
            {
                TzReferenceAttribute attribute = TableInfo.ReferenceAttributes[enumValue];
                if (attribute != null)
                {
                    Enum reference = attribute.ReferenceEnum;
                    if (row.TableInfo.AllEnumString.ContainsKey(reference))
                    {
                        this[enumValue].Value = row[reference].Value;
                    }
                }
            }
        }

        /// <summary>
        /// Update DataRow by value of TzDataRow.
        /// </summary>
        public virtual void Update(DataRow row)
        {
            foreach (DataColumn dataColumn in row.Table.Columns)
            {
                string name = dataColumn.ColumnName;
                if (TableInfo.AllStringEnum.ContainsKey(name))
                {
                    Enum field = TableInfo.AllStringEnum[name];
                    row[name] = this[name].Value;
                }
            }
        }

        /// <summary>
        /// Create event
        /// </summary>
        public void InvokeUpdate()
        {
            if (OnUpdate != null) OnUpdate(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            if (ToStringMethod != null) return ToStringMethod(this);
            return base.ToString();
        }

        #region Obligatory Implementations

        public IEnumerator GetEnumerator()
        {
            return m_ItemArray.GetEnumerator();
        }

        public object Clone()
        {
            TzDataRow res = new TzDataRow(TableEnum);
            CopyTo(res);
            return res;
        }

        public int CompareTo(object obj)
        {
            TzDataRow x = obj as TzDataRow;
            return this.ToString().CompareTo(x.ToString());
        }

        #endregion

        public class FieldComparer : System.Collections.Generic.IComparer<TzDataCell>
        {
            public int Compare(TzDataCell x, TzDataCell y)
            {
                return string.Compare(x.Name, y.Name);
            }
        }

    }
}
