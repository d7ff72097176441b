using System.Collections;
using System.Data;
using System.Collections.Generic;
using System;

namespace IxtaVik
{
    public class TableParseInfo
    {
        /// <summary>
        /// Table enum
        /// </summary>
        public readonly TzTable TableEnum;

        /// <summary>
        /// Table name
        /// </summary>
        public readonly string TableName;

        /// <summary>
        ///  Column filter
        /// </summary>
        public readonly TzFilter Filter;
        private TzFilter removeColumnFilter = null;

        private int countRows = 0;
        private int countErrors = 0;
        private ArrayList errors = new ArrayList();
        private int countWarnings = 0;
        private ArrayList warnings = new ArrayList();
        private HashSet<int> dictIDs = new HashSet<int>();
        private HashSet<Guid> dictGuids = new HashSet<Guid>();
        public TableParseInfo(TzTable tableEnum, TzFilter filter, TzFilter validationFilter, string tableName, int countRows)
        {
            TableEnum = tableEnum;
            Filter = filter;
            removeColumnFilter = validationFilter;
            TableName = tableName;

            this.countRows = countRows;

            countErrors = 0;
            countWarnings = 0;
        }

        /// <summary> Column filter for validation </summary>
        public TzFilter RemoveColumnFilter
        {
            get { return removeColumnFilter; }
        }

        /// <summary> Count rows in the table </summary>
        public int CountRows
        {
            get
            {
                return countRows;
            }
        }

        /// <summary> Count errors and warnings messages </summary>
        public int CountErrorsAndWarnings
        {
            get { return countWarnings + countErrors; }
        }

        /// <summary> Count of errors which were recorded in log </summary>
        public int CountErrors
        {
            get { return countErrors; }
        }

        /// <summary> Array of errors </summary>
        public ArrayList Errors
        {
            get { return errors; }
        }

        /// <summary> Count of warnings which were recoreded in log </summary>
        public int CountWarnings
        {
            get { return countWarnings; }
        }

        /// <summary> Array of warnings </summary>
        public ArrayList Warnings
        {
            get { return warnings; }
        }

        /// <summary>
        /// Add new error
        /// </summary>
        /// <param name="msg">Error message</param>
        public void AddError(string msg)
        {
            this.countErrors++;
            this.Errors.Add(msg);
        }

        /// <summary>
        /// Add new warning
        /// </summary>
        /// <param name="msg">Warning message</param>
        public void AddWarning(string msg)
        {
            this.countWarnings++;
            this.warnings.Add(msg);
        }

        /// <summary>
        /// Add filled table
        /// </summary>
        /// <param name="dt">the filled DataTable object</param>
        public void AddTable(DataTable dt)
        {
            this.countRows = 0;
            foreach (DataRow dr in dt.Rows)
            {
                TzDataRow dataRow = new TzDataRow(dr);
                AddRow(dataRow);
            }
        }

        /// <summary>
        /// Add checked row in the total table
        /// </summary>
        /// <param name="row">a row for adding</param>
        public bool AddRow(TzDataRow row)
        {
            if (row.IsInt)
            {
                if (row.ID > 0)
                {
                    if (dictIDs.Contains(row.ID))
                        return false;
                    else
                        dictIDs.Add(row.ID);
                }

            }
            else if (row.Guid != Guid.Empty)
            {
                if (dictGuids.Contains(row.Guid))
                {
                    if (row.TableEnum.Equals(TzTable.Posting))
                        row.Guid = Guid.NewGuid();
                    else
                        return false;
                }
                dictGuids.Add(row.Guid);
            }

            this.countRows++;

            if (removeColumnFilter.Count > 0)
            {
                for (int i = 0; i < removeColumnFilter.Count; )
                {
                    Enum e = removeColumnFilter[i];
                    if (row[e].Assigned)
                    {
                        removeColumnFilter.RemoveValueAt(i);
                        continue;
                    }
                    i++;
                }
            }
            return true;
        }
    }
}
