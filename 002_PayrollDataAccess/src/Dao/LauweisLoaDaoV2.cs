/*
 * Looks up SalLauweisLoa rows by their fk_loa value, or reads them all, and turns a row into a
 * string through MapSalLauweisLoa from LauweisLoaDaoBase. GetZiffer and GetZifferAsync chain a
 * lookup into that mapping. Every query adds its SQL to the exception's Data before rethrowing,
 * and the lookups add the loa value too.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;

namespace Payroll.DataAccess.Dao
{
    public class LauweisLoaDaoV2 : LauweisLoaDaoBase
    {
        public IEnumerable<SalLauweisLoa> GetAllZiffer(IDbConnection dbConnection)
        {
            var query = GetAllQuery();
            try
            {
                return dbConnection.Query<SalLauweisLoa>(query);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                throw;
            }
        }

        public string GetZiffer(SalLauweisLoa source)
        {
            return MapSalLauweisLoa(source);
        }

        public string GetZiffer(IDbConnection dbConnection, int loa)
        {
            // Get returns null when no row has this fk_loa, and MapSalLauweisLoa then receives
            // that null.
            return MapSalLauweisLoa(this.Get(dbConnection, loa));
        }

        public async Task<string> GetZifferAsync(IDbConnection dbConnection, int loa)
        {
            return MapSalLauweisLoa(await this.GetAsync(dbConnection, loa));
        }

        public SalLauweisLoa Get(IDbConnection dbConnection, int loa)
        {
            var (query, param) = GetQueryWithParam(loa);
            try
            {
                // QuerySingleOrDefault yields null for no match but throws if two or more rows
                // share the fk_loa value.
                return dbConnection.QuerySingleOrDefault<SalLauweisLoa>(query, param);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-loa", loa);
                throw;
            }
        }

        public async Task<SalLauweisLoa> GetAsync(IDbConnection dbConnection, int loa)
        {
            var (query, param) = GetQueryWithParam(loa);
            try
            {
                return await dbConnection.QuerySingleOrDefaultAsync<SalLauweisLoa>(query, param);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-loa", loa);
                throw;
            }
        }

        private string GetAllQuery()
        {
            return $"SELECT * FROM {typeof(SalLauweisLoa).GetTableName()} ";
        }

        private (string query, object param) GetQueryWithParam(int loa)
        {
            var query = $"SELECT * FROM {typeof(SalLauweisLoa).GetTableName()} " +
                $"WHERE fk_loa = @loaValue";

            var param = new { loaValue = loa };

            return (query, param);
        }
    }
}
