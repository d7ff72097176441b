/*
 * Reads every worksheet of an Excel workbook through COM automation into a DataTable named after
 * the sheet. The first row of the used range supplies column names and each later row becomes a
 * DataRow holding the raw cell values. Excel and the workbook are released in the finally block
 * whether or not reading succeeds, and GetBudgetTableSchema returns a fixed mapping regardless of
 * the table passed in.
 */
using Microsoft.Office.Interop.Excel;

using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;


namespace IxtaVik
{
	public class TzExcelBudgetTable: ITzBudgetTableReader
	{
		public List<DataTable> LoadTables(string path)
		{
			TzProfiler.WriteLine("Start read excel");

			// Starts the automation server from its CLSID and casts it to the Excel Application
			// interface.
			Application excel = (Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));
			List<DataTable> result = new List<DataTable>();
			Workbook book = null;

			try
			{
				book = excel.Workbooks.Open(path,
										   Type.Missing, Type.Missing, Type.Missing, Type.Missing,
										   Type.Missing, Type.Missing, Type.Missing, Type.Missing,
										   Type.Missing, Type.Missing, Type.Missing, Type.Missing);
				foreach (Worksheet sheet in book.Worksheets)
				{
					var sheetName = sheet.Name;
					// Strips one pair of surrounding single quotes, so a sheet named 'Budget'
					// gives a table named Budget.
					DataTable srcTable = new DataTable((sheetName.StartsWith("'") && sheetName.EndsWith("'")) ? sheetName.Substring(1, sheetName.Length - 2) : sheetName);
					result.Add(srcTable);

					Range range = sheet.UsedRange;

					for (int rowCounter = 1; rowCounter <= range.Rows.Count; rowCounter++)
					{
						DataRow dataRow = null;

						// Row 1 is the header; each later row is added to the table before its
						// cells are filled.
						if (rowCounter > 1)
						{
							dataRow = srcTable.NewRow();
							srcTable.Rows.Add(dataRow);
						}

						for (int columnCounter = 1; columnCounter <= range.Columns.Count; columnCounter++)
						{
							object value = ((Range)sheet.Cells[rowCounter, columnCounter]).get_Value(Type.Missing);;

							if (rowCounter == 1)
							{
								// A blank header cell takes its 1-based column number as name,
								// e.g. an empty third header gives "3"; repeated header text makes
								// Columns.Add throw.
								srcTable.Columns.Add(value == null? columnCounter.ToString(): value.ToString());
							}
							else
							{
								// Excel columns start at 1, DataRow indexes at 0.
								dataRow[columnCounter - 1] = value;
							}
						}
					}
				}
			}
			finally
			{
				// Runs even if opening the workbook throws, so the Excel process is still closed
				// and released.
				if (book != null)
				{
					Marshal.ReleaseComObject(book.Worksheets);
					Marshal.ReleaseComObject(book);
				}

				if (excel != null)
				{
					excel.Workbooks.Close();
					excel.Quit();
					Marshal.ReleaseComObject(excel);
				}
			}

			TzProfiler.WriteLine("Stop read excel");

			return result;
		}

		/// <summary>
		/// Ignores sourceTable and always maps only accountCode, to null.
		/// </summary>
		public Dictionary<Enum, string> GetBudgetTableSchema(DataTable sourceTable)
		{
			return new Dictionary<Enum, string>()
			{
				{ TzBudgetPeriodFrnFilter.accountCode, null },
			};
		}
	}
}
