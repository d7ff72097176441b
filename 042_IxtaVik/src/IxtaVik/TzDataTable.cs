using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace IxtaVik
{
    public class TzDataTable
    {
        protected TzDataRowCollection rows = null;
        protected TzTableInfo tableInfo = null;

        /// <summary>
        /// Table information.
        /// </summary>
        public TzTableInfo TableInfo { get { return tableInfo; } }

        /// <summary>
        /// Return TzTableInfo Enum value.
        /// </summary>
        public Enum Table { get { return tableInfo.Table; } }


        /// <summary>
        /// Return TzTableInfo Table Name.
        /// </summary>
        public string TableName { get { return tableInfo.TableName; } }

        /// <summary>
        /// Get rows collection reference.
        /// </summary>
        public TzDataRowCollection Rows
        {
            get
            {
                return rows;
            }
        }

        /// <summary>
        /// Initialize the TzDataTable object.
        /// </summary>
        protected TzDataTable()
        {
            Init();
        }

        /// <summary>
        /// Initialize the TzDataTable object.
        /// </summary>
        /// <param name="tableEnum">Table name.</param>
        public TzDataTable(Enum tableEnum)
        {
            Init();
            tableInfo = TzTableProvider.Instance[tableEnum];
        }

        /// <summary>
        /// Initialize the TzDataTable object.
        /// </summary>
        public TzDataTable(DataTable dt)
        {
            if (dt != null)
            {
                tableInfo = TzTableProvider.Instance[dt.TableName];
                if (tableInfo != null)
                {
                    Init();
                    Import(dt);
                }
                else throw new Exception("Table name wrong");
            }

            else throw new Exception("Table is null");
        }
 
        /// <summary>
        /// Initialize the TzDataTable object.
        /// </summary>
        /// <param name="tableEnum">Table name.</param>
        /// <param name="table">ADO.NET data table.</param>
        public TzDataTable(Enum tableEnum, DataTable table)
        {
            tableInfo = TzTableProvider.Instance[tableEnum];
            if (tableInfo != null)
            {
                Init();
                Import(table);
            }
            else throw new Exception("Table name wrong");
        }

        /// <summary>
        /// Initialize the TzDataTable object.
        /// </summary>
        /// <param name="tableEnum">Table name.</param>
        /// <param name="table">Data set</param>
        public TzDataTable(Enum tableEnum, DataSet ds)
        {
            tableInfo = TzTableProvider.Instance[tableEnum];
            if (tableInfo != null)
            {
                Init();
                Import(ds.Tables[tableInfo.TableName]);
            }
            else throw new Exception("Table name wrong");
        }

        /// <summary>
        /// Initialize the TzDataTable object from TzDataRow List.
        /// </summary>
        /// <param name="list">TzDataRow List.</param>
        /// <param name="tableEnum">Table name.</param>
        private TzDataTable(List<TzDataRow> list, string defTable = null)
        {
            Init();

            if (list == null || list.Count == 0)
            {
                if (string.IsNullOrEmpty(defTable)) throw new ArgumentException("list");
                tableInfo = TzTableProvider.Instance[(string)defTable];
            }
            else
            {
                tableInfo = TzTableProvider.Instance[list[0].TableEnum];
                rows.AddRows(list);
            }
        }

        /// <summary>
        /// Initialize the TzDataTable object.
        /// </summary>
        protected void Init()
        {
            rows = new TzDataRowCollection(this);
        }

        /// <summary>
        /// Create new object of TzDataRow.
        /// Using for create the type specific object.
        /// </summary>
        /// <returns>Specific typr of data row.</returns>
        public virtual TzDataRow NewRow()
        {
            return new TzDataRow(Table);
        }


        /// <summary>
        /// Get given column IEnumerable values list
        /// </summary>
        /// <param name="field">Column Name</param>
        /// <returns>IEnumerable values list</returns>
        public IList GetValuesList(Enum field)
        {
            ArrayList vl = new ArrayList();
            foreach (TzDataRow row in this.Rows)
                vl.Add(row[field].Value);
            return vl;

        }

        /// <summary>
        /// Удалить все строки.
        /// </summary>
        public void Clear()
        {
            rows.Clear();
        }

        /// <summary>
        /// Загрузка данных из DataTable
        /// </summary>
        /// <param name="table">Таблица из которой загружаются данные</param>
        public void Import(DataTable table)
        {
            if (table == null) return;

            rows.Clear();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                DataRow row = table.Rows[i];
                TzDataRow newRow = NewRow();
                newRow.Import(row);
                rows.AddRow(newRow);
            }
        }

        /// <summary>
        /// Выгрузка всех данных одной таблицы без фильтра
        /// </summary>
        /// <returns>Таблица данных Ms ADO.NET</returns>
        public DataTable Export()
        {
            TzDataRow row = new TzDataRow(this.Table);
            DataTable dt = row.CreateTableSchema();

            foreach (TzDataRow r in Rows)
                r.ExportToDataRow(dt);

            return dt;
        }

        public DataTable ExportPrimary(TzFilter excludeFilter = null)
        {
            TzDataRow row = new TzDataRow(this.Table);
            TzFilter filter = row.TableInfo.FilterPrimary.All;
            if (excludeFilter != null) filter = filter ^ excludeFilter;
            DataTable dt = row.CreateTableSchema(filter);

            foreach (TzDataRow r in Rows)
                r.ExportToDataRow(dt);

            return dt;
        }

        /// <summary>
        /// Выгрузка всех данных одной таблицы c фильтром
        /// </summary>
        /// <param name="filter">Фильтр для выгрузки</param>
        /// <returns>Таблица данных Ms ADO.NET</returns>
        public DataTable Export(TzFilter filter)
        {
            TzDataRow row = new TzDataRow(this.Table);
            DataTable dt = row.CreateTableSchema(filter);

            foreach (TzDataRow r in Rows)
                r.ExportToDataRow(dt, filter);

            return dt;
        }

        /// <summary>
        /// Выгрузка всех данных одной таблицы без фильтра + добавление ее к переданному датасету.
        /// </summary>
        /// <returns>Таблица данных Ms ADO.NET</returns>
        public void ExportToDataSet(DataSet ds)
        {
            TzDataRow row = new TzDataRow(this.Table);
            DataTable dt = row.CreateTableSchema();
            dt.TableName = TableName;

            foreach (TzDataRow r in Rows)
                r.ExportToDataRow(dt);

            ds.Tables.Add(dt);
        }

        /// <summary>
        /// Выгрузка всех данных одной таблицы без фильтра
        /// </summary>
        /// <returns>Таблица данных Ms ADO.NET</returns>
        public void AppendToDataSet(DataSet ds)
        {
            // если такой таблицы нет
            if (ds.Tables.Contains(this.TableName) == false)
            {
                ExportToDataSet(ds);
            }

            // если есть - добавляем строки
            else
            {
                DataTable dt = ds.Tables[this.TableName];
                foreach (TzDataRow r in Rows)
                {
                    r.ExportToDataRow(dt);
                }
            }
        }

        /// <summary>
        /// Генерация INSERT скрипта по таблице д.б. резерв с учетом UNIQUE индексов (без Delete)
        /// </summary>
        public void GenerateDataScript(StringBuilder sql, bool withDelete = false, int insertLimit = 100)
        {
            if (Rows.Count == 0) return;

            bool isIdentity = Rows[0].IsInt;
            string table = TableName;

            StringBuilder sqlInsert = new StringBuilder();
            if (withDelete) sql.Append(string.Format("DELETE [dbo].[{0}]{1}GO{2}", table, Environment.NewLine, Environment.NewLine));
            sqlInsert.Append(string.Format("INSERT [dbo].[{0}](", table));

            bool comma = false;
            foreach (Enum en in TableInfo.FilterPrimary)
            {
                sqlInsert.Append(string.Format("{0}[{1}]", comma ? ", " : string.Empty, en));
                if (comma == false) comma = true;
            }
            sqlInsert.Append(") VALUES ");

            int insertCount = 1;
            if (isIdentity) sql.AppendLine(string.Format("SET IDENTITY_INSERT [dbo].[{0}] ON", table));

            comma = false;
            foreach (TzDataRow dr in Rows)
            {
                sql.Append(string.Format("{0}{1}", comma ? ", " : sqlInsert.ToString(), Environment.NewLine));

                StringBuilder sqlData = new StringBuilder("(");

                bool comma2 = false;
                foreach (Enum en in TableInfo.FilterPrimary)
                {
                    sqlData.Append(comma2 ? ", " : string.Empty);

                    TzDataCell dc = dr[en];

                    if (dc.FieldType == TzFieldType.String ||
                        dc.FieldType == TzFieldType.StringNoTrim ||
                        dc.FieldType == TzFieldType.Version)
                    {
                        sqlData.Append(string.Format("N'{0}'", dc.StringValue.SQLString()));
                    }

                    else if (
                        dc.FieldType == TzFieldType.Date ||
                        dc.FieldType == TzFieldType.DateMax ||
                        dc.FieldType == TzFieldType.DateMin ||
                        dc.FieldType == TzFieldType.DateTime ||
                        dc.FieldType == TzFieldType.SqlDateMin)
                    {
                        sqlData.Append(string.Format("CAST(N'{0}' AS DateTime)", dc.DateValue.ToString("yyyy-MM-ddTHH:mm:ss.fff")));
                    }

                    else if (dc.FieldType == TzFieldType.Guid)
                    {
                        sqlData.Append(string.Format("'{0}'", dc.GuidValue.ToString()));
                    }

                    else if (dc.FieldType == TzFieldType.True || dc.FieldType == TzFieldType.False)
                    {
                        sqlData.Append(dc.BooleanValue ? "1" : "0");
                    }

                    else if (dc.FieldType == TzFieldType.Decimal0 || dc.FieldType == TzFieldType.Decimal1 || dc.FieldType == TzFieldType.Decimal100)
                    {
                        int numLen = dc.Name.Contains("rate", StringComparison.OrdinalIgnoreCase) ? 6 : 4;
                        sqlData.Append(string.Format("CAST({0} AS Numeric(15, {1}))", dc.DecimalValue.DecimalString(), numLen));
                    }

                    else if (dc.FieldType == TzFieldType.Array)
                    {
                        StringBuilder sb = new StringBuilder("0x");
                        foreach (byte b in dc.BytesValue) sb.Append(string.Format("{0:X2}", b));
                        sqlData.Append(sb);
                    }

                    else if (dc.FieldType == TzFieldType.Byte0 || dc.FieldType == TzFieldType.Byte1)
                    {
                        sqlData.Append(dc.StringValue);
                    }

                    else
                    {
                        if (dc.FieldType != TzFieldType.Integer0 && dc.FieldType != TzFieldType.Integer1 && dc.FieldType != TzFieldType.Integer1m)
                            System.Diagnostics.Debugger.Break();
                        sqlData.Append(dc.IntValue.ToString());
                    }

                    if (!comma2) comma2 = true;
                }

                sqlData.Append(")");

                sql.Append(sqlData);

                // добавлять значение или нового инсерта или конца файла
                // При достижении insertLimit добавили в файл sql скрипта новый запрос на вставку.

                if (++insertCount >= insertLimit)
                {
                    sql.AppendLine();
                    if (isIdentity) sql.AppendLine(string.Format("SET IDENTITY_INSERT [dbo].[{0}] OFF", table));
                    sql.AppendLine("GO");
                    if (isIdentity) sql.AppendLine(string.Format("SET IDENTITY_INSERT [dbo].[{0}] ON", table));

                    insertCount = 0;
                    comma = false;
                }

                else comma = true;
            }

            sql.AppendLine();
            if (isIdentity) sql.AppendLine(string.Format("SET IDENTITY_INSERT [dbo].[{0}] OFF", table));
        }

        /// <summary>
        /// Генерация INSERT скрипта по таблице д.б. резерв с учетом UNIQUE индексов (без Delete)
        /// </summary>
        public string[] GenerateDataScripts(StringBuilder sb = null, bool withDelete = false, int insertLimit = 100)
        {
            if (sb == null) sb = new StringBuilder();
            GenerateDataScript(sb, withDelete, insertLimit);

            string[] sqlScripts = System.Text.RegularExpressions.Regex.Split(sb.ToString(), "GO" + Environment.NewLine);
            return sqlScripts;
        }

        public IEnumerator GetEnumerator()
        {
            return rows.GetEnumerator();
        }

        #region Factory

        public static TzDataTable FromList(List<TzDataRow> list, string defTable = null)
        {
            return new TzDataTable(list, defTable);
        }

        #endregion
    }

    public class TzDataTable<T> : TzDataTable where T : TzDataRow, new()
    {
        /// <summary>
        /// Initialize the TzDataTable object.
        /// </summary>
        public TzDataTable()
        {
            TzDataRow row = NewRow();
            tableInfo = TzTableProvider.Instance[row.TableEnum];
        }

        /// <summary>
        /// Initialize the TzDataTable object.
        /// </summary>
        /// <param name="dt">ADO.NET data table.</param>
        public TzDataTable(DataTable dt)
            : this()
        {
            Import(dt);
        }

        /// <summary>
        /// Initialize the TzDataTable object.
        /// </summary>
        /// <param name="ds">Data set.</param>
        public TzDataTable(DataSet ds)
            : this()
        {
            Import(ds.Tables[tableInfo.TableName]);
        }

        /// <summary>
        /// Create new object of TzDataRow.
        /// </summary>
        /// <returns>Row object.</returns>
        public override TzDataRow NewRow()
        {
            return new T();
        }
    }
}
