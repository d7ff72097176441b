/*
 * Loads the SalMitarbQstCodeHist row for a persKey and a lohnlaufCurrentlKey together with its
 * joined SalOrtschaften row, using Dapper multi-mapping. The synchronous and asynchronous methods
 * both take the query text and parameters from GetCurrentQuery and attach the joined row through
 * Map. On failure they add the query and both key values to the exception's Data, then rethrow it
 * with its stack intact.
 */
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Payroll.DataAccess.Extensions;

namespace Payroll.DataAccess.Entities
{
	public class MitarbQstCodeHistDaoV2
	{
		public SalMitarbQstCodeHist GetCurrent(IDbConnection connection, int persKey, int lohnlaufCurrentlKey)
		{
			var (query, param) = GetCurrentQuery(persKey, lohnlaufCurrentlKey);
			try
			{
				// TOP 1 in the query means SingleOrDefault never sees two rows; it returns null
				// when nothing matches.
				return connection.Query<SalMitarbQstCodeHist, SalOrtschaften, SalMitarbQstCodeHist>(query, Map, param, splitOn: "_SplitPoint_")
								.SingleOrDefault();
			}
			catch (Exception e)
			{
				e.Data.Add("query", query);
				e.Data.Add("query-param-persKey", persKey);
				e.Data.Add("query-param-lohnlaufCurrentlKey", lohnlaufCurrentlKey);
				throw;
			}
		}

		public async Task<SalMitarbQstCodeHist> GetCurrentAsync(IDbConnection connection, int persKey, int lohnlaufCurrentlKey)
		{
			var (query, param) = GetCurrentQuery(persKey, lohnlaufCurrentlKey);
			try
			{
				return (await connection.QueryAsync<SalMitarbQstCodeHist, SalOrtschaften, SalMitarbQstCodeHist>(query, Map, param, splitOn: "_SplitPoint_"))
								.SingleOrDefault();
			}
			catch (Exception e)
			{
				e.Data.Add("query", query);
				e.Data.Add("query-param-persKey", persKey);
				e.Data.Add("query-param-lohnlaufCurrentlKey", lohnlaufCurrentlKey);
				throw;
			}
		}

		private (string,object) GetCurrentQuery(int persKey, int lohnlaufCurrentlKey)
		{
			// The joined table's key column is selected again as _SplitPoint_, so Dapper starts
			// filling SalOrtschaften from that column. Both table names come from each entity's
			// Table attribute, and the keys go in as parameters.
			string query = "SELECT TOP 1 m.*, q.key_plzortnr AS _SplitPoint_, q.* FROM " + typeof(SalMitarbQstCodeHist).GetTableName() + " AS m LEFT JOIN " + typeof(SalOrtschaften).GetTableName() + " AS q ON m.fk_qstort = q.key_plzortnr WHERE FK_Mitarbeiter = @persKeyValue AND fk_lohnlauf = @lohnlaufCurrentlKeyValue ";
			var param = new
			            {
				            persKeyValue = persKey,
				            lohnlaufCurrentlKeyValue = lohnlaufCurrentlKey
			            };
			return (query, param);
		}

		private SalMitarbQstCodeHist Map(SalMitarbQstCodeHist mitarbQstCodeHist, SalOrtschaften qstort)
		{
			mitarbQstCodeHist.Qstort = qstort;
			return mitarbQstCodeHist;
		}
	}
}
