/*
 * Pulls sub-blocks out of System.Data tables, optionally dropping blank rows, and counts what they
 * contain. GetCellValue reads one typed cell and reports problems through an out list instead of
 * throwing; ProcessTable, ProcessWithAdvancedFiltering and ExtractRange each copy a range into a
 * new table, ProcessDataSet runs ProcessTable over a whole set, and GetStatistics counts blank,
 * null and distinct values. A cell counts as empty when it is null, DBNull or whitespace-only
 * text.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Commons.DataTable
{
    using DataTable = System.Data.DataTable;

    public static class DataTableProcessor
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns the cell converted to T, or default(T) with an entry in errors; errors is a new
        /// list on every call and stays empty on success. Only the upper bound of column becomes an
        /// error entry, so column must not be negative.
        /// </summary>
        public static T GetCellValue<T>(DataRow row, int column, out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            if (column >= row.Table.Columns.Count)
            {
                errors.Add(new ErrorLog(string.Format(Properties.Resources.DataTableProcessor_GetCellValue_Der_Spaltenindex___0___ist_grösser_als_die_Anzahl_der_Spalten___1__, column, row.Table.Columns.Count)));
                return default;
            }
            var value = row[column];
            if ((value is T tValue) == true)
            {
                return tValue;

            }
            else if (value == null ||
                     value == DBNull.Value ||
                     (value is string stringValue && stringValue.IsNullOrEmpty()))
            {
                // Blank cells yield default(T) with no error, so for T = int a null, DBNull or ""
                // cell reads as 0.
                return default;
            }
            try
            {
                // Handles cases like the string "42" read as int, giving 42; text such as "abc"
                // throws, which is logged and recorded while default(T) is returned.
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception ex)
            {
                Logger.Error(ex, $"Error converting value '{value}' to type {typeof(T)}");
                errors.Add(new ErrorLog(string.Format(Properties.Resources.DataTableProcessor_GetCellValue_Fehler_beim_Konvertieren_des_Werts___0___to_type__1_, value, typeof(T))));
                return default;
            }
        }

        /// <summary>
        /// Same as the DataRow overload but addressed by table, row and column, with both upper
        /// bounds checked. Blank cells get no special case here: DBNull or "" read as int reach
        /// Convert.ChangeType, fail, and return default(T) with an error entry.
        /// </summary>
        public static T GetCellValue<T>(DataTable table, int row, int column, out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            if (row >= table.Rows.Count)
            {
                errors.Add(new ErrorLog(string.Format(Properties.Resources.DataTableProcessor_GetCellValue_Der_Zeilenidex___0___ist_grösser_als_die_Anzahl_der_Zeilen___1__, row, table.Rows.Count)));
                return default;
            }
            if (column >= table.Columns.Count)
            {
                errors.Add(new ErrorLog(string.Format(Properties.Resources.DataTableProcessor_GetCellValue_Der_Spaltenindex___0___ist_grösser_als_die_Anzahl_der_Spalten___1__, column, table.Columns.Count)));
                return default;
            }
            var value = table.Rows[row][column];
            if (value is T tValue)
            {
                return tValue;
            }
            try
            {
                return (T)Convert.ChangeType(value, typeof(T));
            }
            catch (Exception ex)
            {
                Logger.Error(ex, $"Error converting value '{value}' to type {typeof(T)}");
                errors.Add(new ErrorLog(string.Format(Properties.Resources.DataTableProcessor_GetCellValue_Fehler_beim_Konvertieren_des_Werts___0___to_type__1_, value, typeof(T))));
                return default;
            }
        }

        /// <summary>
        /// Copies everything from startRowIndex and startColumnIndex to the end into a table named
        /// after the source plus "_Processed". Start indices outside the table throw
        /// ArgumentOutOfRangeException, which includes any table with no rows.
        /// </summary>
        public static DataTable ProcessTable(DataTable sourceTable, int startRowIndex, int startColumnIndex, bool removeEmptyRows = true, bool preserveColumnNames = false)
        {
            if (sourceTable == null)
                throw new ArgumentNullException(nameof(sourceTable));

            if (startRowIndex < 0 || startRowIndex >= sourceTable.Rows.Count)
                throw new ArgumentOutOfRangeException(nameof(startRowIndex),
                    $"Start row index must be between 0 and {sourceTable.Rows.Count - 1}");

            if (startColumnIndex < 0 || startColumnIndex >= sourceTable.Columns.Count)
                throw new ArgumentOutOfRangeException(nameof(startColumnIndex),
                    $"Start column index must be between 0 and {sourceTable.Columns.Count - 1}");

            var resultTable = new DataTable(sourceTable.TableName + "_Processed");

            // Create columns starting from startColumnIndex
            for (int i = startColumnIndex; i < sourceTable.Columns.Count; i++)
            {
                var sourceColumn = sourceTable.Columns[i];
                // Columns keep their data type and null setting; unless preserveColumnNames is set
                // they are renumbered, so with startColumnIndex 2 source column 2 becomes
                // "Column1".
                var newColumn = new DataColumn
                {
                    ColumnName = preserveColumnNames ? sourceColumn.ColumnName : $"Column{i - startColumnIndex + 1}",
                    DataType = sourceColumn.DataType,
                    AllowDBNull = sourceColumn.AllowDBNull
                };
                resultTable.Columns.Add(newColumn);
            }

            // Copy rows starting from startRowIndex
            for (int rowIndex = startRowIndex; rowIndex < sourceTable.Rows.Count; rowIndex++)
            {
                // With removeEmptyRows, a row is skipped when every cell from startColumnIndex on
                // is empty; cells left of it are ignored.
                var sourceRow = sourceTable.Rows[rowIndex];

                // Skip empty rows if requested
                if (removeEmptyRows && IsRowEmpty(sourceRow, startColumnIndex))
                    continue;

                var newRow = resultTable.NewRow();

                for (int colIndex = startColumnIndex; colIndex < sourceTable.Columns.Count; colIndex++)
                {
                    newRow[colIndex - startColumnIndex] = sourceRow[colIndex];
                }

                resultTable.Rows.Add(newRow);
            }

            return resultTable;
        }

        /// <summary>
        /// Like ProcessTable, but ranges, skipped columns and row filters come from options and
        /// source column names are kept. Start indices are used unchecked and must be zero or more;
        /// end indices beyond the table are clipped, and a null end means the last row or column.
        /// </summary>
        public static DataTable ProcessWithAdvancedFiltering(DataTable sourceTable, ProcessingOptions options)
        {
            if (sourceTable == null)
                throw new ArgumentNullException(nameof(sourceTable));
            if (options == null)
                throw new ArgumentNullException(nameof(options));

            var resultTable = new DataTable(sourceTable.TableName + "_Filtered");

            // Determine column range to process
            var columnIndices = GetColumnIndices(sourceTable, options);

            // Create columns
            foreach (int sourceColIndex in columnIndices)
            {
                var sourceColumn = sourceTable.Columns[sourceColIndex];
                resultTable.Columns.Add(new DataColumn(sourceColumn.ColumnName, sourceColumn.DataType));
            }

            // Determine row range to process
            int endRowIndex = options.EndRowIndex ?? sourceTable.Rows.Count - 1;

            // Process rows
            for (int rowIndex = options.StartRowIndex; rowIndex <= endRowIndex && rowIndex < sourceTable.Rows.Count; rowIndex++)
            {
                var sourceRow = sourceTable.Rows[rowIndex];

                if (PassesFilters(sourceRow, columnIndices, options))
                {
                    var newRow = resultTable.NewRow();

                    for (int i = 0; i < columnIndices.Count; i++)
                    {
                        int sourceColIndex = columnIndices[i];
                        // Result column i holds source column columnIndices[i], so skipped columns
                        // leave no gaps.
                        newRow[i] = sourceRow[sourceColIndex];
                    }

                    resultTable.Rows.Add(newRow);
                }
            }

            return resultTable;
        }

        /// <summary>
        /// With five columns, StartColumnIndex 1, no end and SkipColumns [3], the result is [1, 2,
        /// 4]; SkipColumns holds source indices.
        /// </summary>
        private static List<int> GetColumnIndices(DataTable table, ProcessingOptions options)
        {
            var indices = new List<int>();

            int endColIndex = options.EndColumnIndex ?? table.Columns.Count - 1;

            for (int i = options.StartColumnIndex; i <= endColIndex && i < table.Columns.Count; i++)
            {
                if (options.SkipColumns == null || !options.SkipColumns.Contains(i))
                {
                    indices.Add(i);
                }
            }

            return indices;
        }

        /// <summary>
        /// Filters run in a fixed order and the first failure rejects, so CustomRowFilter only sees
        /// rows that passed the built-in checks. Only columns in columnIndices are inspected; if
        /// that list is empty, All is true and, with RemoveEmptyRows on, every row is dropped.
        /// </summary>
        private static bool PassesFilters(DataRow row, List<int> columnIndices, ProcessingOptions options)
        {
            // Check RemoveEmptyRows
            if (options.RemoveEmptyRows && columnIndices.All(col =>
                row[col] == null || row[col] == DBNull.Value || string.IsNullOrWhiteSpace(row[col].ToString())))
            {
                return false;
            }

            // Check RemoveNullRows
            if (options.RemoveNullRows && columnIndices.All(col =>
                row[col] == null || row[col] == DBNull.Value))
            {
                // Null-only rows are also empty rows, so this check matters only when
                // RemoveEmptyRows is off; it then keeps rows of whitespace text.
                return false;
            }

            // Check MinimumNonEmptyColumns
            if (options.MinimumNonEmptyColumns > 0)
            {
                // With MinimumNonEmptyColumns 2, a row of "x", " " and DBNull counts 1 and is
                // rejected.
                int nonEmptyCount = columnIndices.Count(col =>
                    row[col] != null && row[col] != DBNull.Value && !string.IsNullOrWhiteSpace(row[col].ToString()));

                if (nonEmptyCount < options.MinimumNonEmptyColumns)
                {
                    return false;
                }
            }

            // Check custom filter
            if (options.CustomRowFilter != null && !options.CustomRowFilter(row))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Runs ProcessTable with the same start indices on every table, with columns renumbered. A
        /// table too small for the indices, or with no rows, throws ArgumentOutOfRangeException and
        /// is left out with a console note; other exceptions propagate.
        /// </summary>
        public static DataSet ProcessDataSet(DataSet sourceDataSet, int startRowIndex, int startColumnIndex, bool removeEmptyRows = true)
        {
            if (sourceDataSet == null)
                throw new ArgumentNullException(nameof(sourceDataSet));

            var resultDataSet = new DataSet(sourceDataSet.DataSetName + "_Processed");

            foreach (DataTable sourceTable in sourceDataSet.Tables)
            {
                try
                {
                    var processedTable = ProcessTable(sourceTable, startRowIndex, startColumnIndex, removeEmptyRows);
                    resultDataSet.Tables.Add(processedTable);
                }
                catch (ArgumentOutOfRangeException ex)
                {
                    // Skip tables that don't have enough data
                    Console.WriteLine($"Skipping table '{sourceTable.TableName}': {ex.Message}");
                }
            }

            return resultDataSet;
        }

        /// <summary>
        /// Copies the inclusive block, keeping column names, into a table named "ExtractedRange".
        /// Indices are clamped rather than rejected: with 10 rows, startRow -3 and endRow 50 copy
        /// rows 0 to 9. An empty column range yields no columns, and skipEmptyRows then treats
        /// every row as empty.
        /// </summary>
        public static DataTable ExtractRange(DataTable sourceTable, int startRow, int endRow, int startCol, int endCol, bool skipEmptyRows = true)
        {
            var resultTable = new DataTable("ExtractedRange");

            // Ensure indices are within bounds
            startRow = Math.Max(0, startRow);
            endRow = Math.Min(sourceTable.Rows.Count - 1, endRow);
            startCol = Math.Max(0, startCol);
            endCol = Math.Min(sourceTable.Columns.Count - 1, endCol);

            // Create columns
            for (int col = startCol; col <= endCol; col++)
            {
                var sourceColumn = sourceTable.Columns[col];
                resultTable.Columns.Add(new DataColumn(sourceColumn.ColumnName, sourceColumn.DataType));
            }

            // Copy rows
            for (int row = startRow; row <= endRow; row++)
            {
                var sourceRow = sourceTable.Rows[row];

                // Skip empty rows if requested
                if (skipEmptyRows)
                {
                    bool isEmpty = true;
                    for (int col = startCol; col <= endCol; col++)
                    {
                        if (sourceRow[col] != null && sourceRow[col] != DBNull.Value
                            && !string.IsNullOrWhiteSpace(sourceRow[col].ToString()))
                        {
                            isEmpty = false;
                            break;
                        }
                    }
                    if (isEmpty) continue;
                }

                var newRow = resultTable.NewRow();

                for (int col = startCol; col <= endCol; col++)
                {
                    newRow[col - startCol] = sourceRow[col];
                }

                resultTable.Rows.Add(newRow);
            }

            return resultTable;
        }

        /// <summary>
        /// Counts from startRowIndex and startColumnIndex to the end; for a start row inside the
        /// table, ProcessedRows (rows with visible text) and EmptyRows add up to TotalRows. A row
        /// can count both as processed and in RowsWithNulls.
        /// </summary>
        public static TableStatistics GetStatistics(DataTable table, int startRowIndex = 0, int startColumnIndex = 0)
        {
            var statistics = new TableStatistics
            {
                TotalRows = table.Rows.Count - startRowIndex,
                TotalColumns = table.Columns.Count - startColumnIndex,
                ProcessedRows = 0,
                EmptyRows = 0,
                RowsWithNulls = 0,
                ColumnInfo = new List<ColumnStatistics>()
            };

            // Prepare statistics per column
            for (int col = startColumnIndex; col < table.Columns.Count; col++)
            {
                statistics.ColumnInfo.Add(new ColumnStatistics
                {
                    ColumnName = table.Columns[col].ColumnName,
                    NonNullCount = 0,
                    UniqueValues = new HashSet<object>()
                });
            }

            // Analyze rows
            for (int rowIndex = startRowIndex; rowIndex < table.Rows.Count; rowIndex++)
            {
                var row = table.Rows[rowIndex];
                bool isEmpty = true;
                bool hasNull = false;

                for (int col = startColumnIndex; col < table.Columns.Count; col++)
                {
                    var value = row[col];
                    // Whitespace-only text counts neither as null nor as a value, so NonNullCount
                    // counts only visible text.
                    if (value == null || value == DBNull.Value)
                    {
                        hasNull = true;
                    }
                    else if (!string.IsNullOrWhiteSpace(value.ToString()))
                    {
                        isEmpty = false;
                        var columnStatistics = statistics.ColumnInfo[col - startColumnIndex];
                        columnStatistics.NonNullCount++;
                        // Distinct values use the objects' own equality: a column of "a", "a",
                        // DBNull, "b" gives NonNullCount 3 and UniqueValueCount 2, while number 1
                        // and string "1" count twice.
                        columnStatistics.UniqueValues.Add(value);
                    }
                }

                if (isEmpty)
                    statistics.EmptyRows++;
                else
                    statistics.ProcessedRows++;

                if (hasNull)
                    statistics.RowsWithNulls++;
            }

            // Each set is replaced by its count and dropped, so returned statistics hold no cell
            // values.
            foreach (var columnStatistics in statistics.ColumnInfo)
            {
                columnStatistics.UniqueValueCount = columnStatistics.UniqueValues.Count;
                columnStatistics.UniqueValues = null;
            }

            return statistics;
        }

        /// <summary>
        /// A startColumnIndex past the last column gives true, since no cell is checked.
        /// </summary>
        private static bool IsRowEmpty(DataRow row, int startColumnIndex)
        {
            for (int i = startColumnIndex; i < row.Table.Columns.Count; i++)
            {
                if (row[i] != null && row[i] != DBNull.Value
                    && !string.IsNullOrWhiteSpace(row[i].ToString())) return false;
            }
            return true;
        }
    }

    /// <summary>
    /// A null end index means the last row or column; RemoveEmptyRows is on by default and a
    /// MinimumNonEmptyColumns of 0 disables that check.
    /// </summary>
    public class ProcessingOptions
    {
        public int StartRowIndex { get; set; }
        public int? EndRowIndex { get; set; }
        public int StartColumnIndex { get; set; }
        public int? EndColumnIndex { get; set; }
        public bool RemoveEmptyRows { get; set; } = true;
        public bool RemoveNullRows { get; set; }
        public int MinimumNonEmptyColumns { get; set; }
        public List<int> SkipColumns { get; set; }
        public Func<DataRow, bool> CustomRowFilter { get; set; }
    }

    public class TableStatistics
    {
        public int TotalRows { get; set; }
        public int TotalColumns { get; set; }
        public int ProcessedRows { get; set; }
        public int EmptyRows { get; set; }
        public int RowsWithNulls { get; set; }
        public List<ColumnStatistics> ColumnInfo { get; set; }

        /// <summary>
        /// The per-column section is left out when ColumnInfo is null or empty.
        /// </summary>
        public override string ToString()
        {
            var result = new System.Text.StringBuilder();
            result.AppendLine($"Table Statistics:");
            result.AppendLine($"- Total Rows: {TotalRows}");
            result.AppendLine($"- Processed Rows: {ProcessedRows}");
            result.AppendLine($"- Empty Rows: {EmptyRows}");
            result.AppendLine($"- Rows with Nulls: {RowsWithNulls}");
            result.AppendLine($"- Total Columns: {TotalColumns}");

            if (ColumnInfo == null || !ColumnInfo.Any())
                return result.ToString();

            result.AppendLine($"\nColumn Statistics:");
            foreach (var col in ColumnInfo)
            {
                result.AppendLine($"  {col.ColumnName}: {col.NonNullCount} non-null, {col.UniqueValueCount} unique");
            }

            return result.ToString();
        }
    }

    public class ColumnStatistics
    {
        public string ColumnName { get; set; }
        public int NonNullCount { get; set; }
        public int UniqueValueCount { get; set; }
        /// <summary>
        /// Used only while GetStatistics runs; null in returned statistics and hidden outside the
        /// assembly.
        /// </summary>
        internal HashSet<object> UniqueValues { get; set; }
    }
}
