/*
 * Contract for reading the SQL rows a converter queries and turning each into T, reporting
 * warnings.
 */
using System.Collections.Generic;
using DevExpress.Xpo.DB;

namespace SolmeZa.Converters
{
    interface IRowConverter<out T>
    {
        T Convert(SelectStatementResultRow row, Dictionary<string, int> columnNames, out List<string> errors);

        string GetQuery();

    }
}
