/*
 * Reads configuration rows from the table mapped to SalConfig: all of them, one by numeric id, or
 * one by text key. GetReportTimeOut builds on GetByKey to turn the Report.Sql.Timeout entry into
 * an integer with a fallback. The public GetByKey takes a connection and runs the query. The
 * private overload of the same name takes only the key and builds the SQL and parameter object.
 * Failures carry the SQL and its parameter in the exception's Data.
 */
using Commons;
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class ConfigDaoV2
    {
        public int GetReportTimeOut(IDbConnection connection)
        {
            var content = GetByKey(connection, "Report.Sql.Timeout");

            // Falls back to 30 when the entry is missing or its Value is not an integer. A Value
            // of 120 yields 120, while abc or 12.5 yields 30.
            if (content == null || !int.TryParse(content.Value, out var returnValue))
            {
                return 30;
            }

            return returnValue;
        }

        public SalConfig GetByKey(IDbConnection connection, string key)
        {
            // A null or empty key returns null without running a query.
            if (key.IsNullOrEmpty())
            {
                return null;
            }

            var (query, param) = GetByKey(key);
            try
            {
                // Null when no row has the key; with duplicate keys the first row read is
                // returned.
                return connection.QueryFirstOrDefault<SalConfig>(query, param);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-key", key);
                throw;
            }
        }

        public SalConfig Get(IDbConnection connection, int? id)
        {
            if (!id.HasValue)
            {
                return null;
            }

            var (query, param) = GetById(id.Value);
            try
            {
                return connection.QueryFirstOrDefault<SalConfig>(query, param);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-id", id);
                throw;
            }
        }

        public IEnumerable<SalConfig> GetAll(IDbConnection connection)
        {
            var query = GetAllQuery();
            try
            {
                return connection.Query<SalConfig>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        public async Task<IEnumerable<SalConfig>> GetAllAsync(IDbConnection connection)
        {
            var query = GetAllQuery();
            try
            {
                return await connection.QueryAsync<SalConfig>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        private string GetAllQuery()
        {
            // No filter or ORDER BY, so every config row comes back in whatever order the database
            // returns.
            return $"SELECT * FROM {typeof(SalConfig).GetTableName()} ";
        }

        private (string query, object param) GetById(int id)
        {
            string query = $"SELECT * FROM {typeof(SalConfig).GetTableName()} WHERE sal_config_id = @idValue ";

            var param = new
            {
                idValue = id
            };

            return (query, param);
        }

        private (string query, object param) GetByKey(string key)
        {
            // Key is bracketed because KEY is a reserved word in T-SQL.
            string query = $"SELECT * FROM {typeof(SalConfig).GetTableName()} WHERE [Key] = @keyValue ";

            var param = new
            {
                keyValue = key
            };

            return (query, param);
        }
    }
}
