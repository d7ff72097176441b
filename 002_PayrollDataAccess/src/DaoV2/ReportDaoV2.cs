/*
 * Reads and writes report rows: a lookup by key, a filtered list, and the stored report file as a
 * byte array. Each method takes the open connection from the caller and uses the table name
 * resolved from SalReport's Table attribute.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;

using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class ReportDaoV2
    {
        public Entities.SalReport Get(IDbConnection connection, int id)
        {
            return connection.Get<Entities.SalReport>(id);
        }
        
        public IEnumerable<Entities.SalReport> GetAllV2(IDbConnection connection)
        {
            // SalReports.reportDataSource im Bereich: [200.000 - 299.999]
            string query = $"SELECT * FROM {typeof(SalReport).GetTableName()} WHERE reportDataSource >= 200000 AND reportDataSource < 300000";

            // The range is half-open: reportDataSource values 200000 and 299999 are returned,
            // 300000 is not.
            return connection.Query<Entities.SalReport>(query);
        }

        /// <summary>
        /// Holt die Report-Datei aus der Datenbank.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<byte[]> GetReportFileAsync(IDbConnection connection, int id)
        {
            var query = @$"SELECT report_fileSM2 FROM {typeof(Entities.SalReport).GetTableName()} WHERE key_report = @Key " ;

            var result = await connection.QueryAsync<byte[]>(query, new { Key = id });
            
            // A key with no matching row yields no result rows, so the method returns null rather
            // than throwing.
            return result.FirstOrDefault();
        }

        /// <summary>
        /// Speichert die Report-Datei in der Datenbank.
        /// </summary>
        /// <param name="connection"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task SaveReportFileAsync(IDbConnection connection, int id, byte[] file)
        {
            var query = @$"UPDATE {typeof(Entities.SalReport).GetTableName()} SET report_fileSM2 = @File WHERE key_report = @Key";

            // An id with no row updates nothing and raises no error, because the affected-row
            // count is discarded.
            await connection.ExecuteAsync(query, new { Key = id, File = file });
        }


    }
}
