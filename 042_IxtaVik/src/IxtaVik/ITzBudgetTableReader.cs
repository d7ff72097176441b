/*
 * Loads budget source tables from a path and maps a table's columns by enum.
 */
using System.Collections.Generic;
using System.Data;


namespace IxtaVik
{
	public interface ITzBudgetTableReader
	{
		List<DataTable> LoadTables(string path);

		Dictionary<System.Enum, string> GetBudgetTableSchema(DataTable sourceTable);
	}
}
