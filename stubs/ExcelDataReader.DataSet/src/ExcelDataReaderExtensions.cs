// Stand-in for ExcelDataReader.DataSet: reads every sheet of an IExcelDataReader into a DataSet.
using System;
using System.Data;

namespace ExcelDataReader
{
    public class ExcelDataSetConfiguration
    {
        // Settings per sheet; without it the first row is data and columns are named Column0, Column1, ...
        public Func<IExcelDataReader, ExcelDataTableConfiguration> ConfigureDataTable { get; set; }
    }

    public class ExcelDataTableConfiguration
    {
        // The first row gives the column names instead of a data row.
        public bool UseHeaderRow { get; set; }
    }

    public static class ExcelDataReaderExtensions
    {
        public static DataSet AsDataSet(this IExcelDataReader self, ExcelDataSetConfiguration configuration = null)
        {
            var result = new DataSet();
            self.Reset();
            do
            {
                var tableConfig = configuration?.ConfigureDataTable?.Invoke(self) ?? new ExcelDataTableConfiguration();
                result.Tables.Add(ReadTable(self, tableConfig));
            }
            while (self.NextResult());
            return result;
        }

        private static DataTable ReadTable(IExcelDataReader reader, ExcelDataTableConfiguration config)
        {
            var table = new DataTable(reader.Name);
            var first = true;
            while (reader.Read())
            {
                if (first)
                {
                    first = false;
                    for (var i = 0; i < reader.FieldCount; i++)
                    {
                        var name = config.UseHeaderRow ? Convert.ToString(reader.GetValue(i))?.Trim() : null;
                        // A header name that repeats an earlier column becomes Column plus its
                        // index in this stub; ExcelDataReader instead keeps the name and appends
                        // an underscore and a counter.
                        if (string.IsNullOrEmpty(name) || table.Columns.Contains(name))
                        {
                            name = "Column" + i;
                        }
                        table.Columns.Add(name, typeof(object));
                    }
                    if (config.UseHeaderRow)
                    {
                        continue;
                    }
                }

                var row = table.NewRow();
                for (var i = 0; i < Math.Min(reader.FieldCount, table.Columns.Count); i++)
                {
                    row[i] = reader.GetValue(i) ?? DBNull.Value;
                }
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
