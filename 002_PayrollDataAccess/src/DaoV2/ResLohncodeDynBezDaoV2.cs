/*
 * Reads the dynamic designations of a wage code: either all rows for one lohncodenr, or the single
 * row for a lohncodenr and code pair, each in a blocking and an async form. Two private builders
 * supply the SQL and its parameter object, so every variant queries the same way. MapToModel turns
 * each row into a ResLohncodeDynBezeichnung. On failure, each public method adds the query text
 * and its arguments to the exception's Data and rethrows with the original stack.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Dapper;
using Payroll.Model;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using Commons;

namespace Payroll.DataAccess.DaoV2
{
    public class ResLohncodeDynBezDaoV2
    {
        public IEnumerable<ResLohncodeDynBezeichnung> GetByLohncode(IDbConnection connection, int lohncodeNr)
        {
            var (query, param) = GetByLohncodeQuery(lohncodeNr);

            try
            {
                // Select is lazy: the rows are fetched here, but mapping happens only when the
                // caller enumerates the result, outside this try block.
                return connection.Query<SalResLcDynBez>(query, param).Select(x => MapToModel(x));
            }
            catch (Exception ex)
            {
                // Adds context for logging; the bare throw keeps the original exception type and
                // stack trace.
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-lohncodeNr", lohncodeNr);
                throw;
            }
        }

        public async Task<IEnumerable<ResLohncodeDynBezeichnung>> GetByLohncodeAsync(IDbConnection connection, int lohncodeNr)
        {
            var (query, param) = GetByLohncodeQuery(lohncodeNr);

            try
            {
                return (await connection.QueryAsync<SalResLcDynBez>(query, param)).Select(MapToModel);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-lohncodeNr", lohncodeNr);
                throw;
            }
        }

        public ResLohncodeDynBezeichnung ByLohncodeAndCode(IDbConnection connection, int lohncodeNr, int code)
        {
            var (query, param) = GetByLohncodeAndCodeQuery(lohncodeNr, code);

            try
            {
                // Returns null when no row matches and throws when more than one does. That
                // exception also receives the query context below.
                var result = connection.QuerySingleOrDefault<SalResLcDynBez>(query, param);

                // MapToModel passes null through, so a missing designation reaches the caller as
                // null.
                return MapToModel(result);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-lohncodeNr", lohncodeNr);
                ex.Data.Add("query-param-code", code);
                throw;
            }
        }

        public async Task<ResLohncodeDynBezeichnung> ByLohncodeAndCodeAsync(IDbConnection connection, int lohncodeNr, int code)
        {
            var (query, param) = GetByLohncodeAndCodeQuery(lohncodeNr, code);

            try
            {
                var result = await connection.QuerySingleOrDefaultAsync<SalResLcDynBez>(query, param);

                return MapToModel(result);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-lohncodeNr", lohncodeNr);
                ex.Data.Add("query-param-code", code);
                throw;
            }
        }

        /// <summary>
        /// Parameters are bound by name, so the anonymous property names must match the @
        /// placeholders in the SQL.
        /// </summary>
        private (string query, object param) GetByLohncodeQuery(int lohncodeNr)
        {
            var query = $"SELECT * FROM {typeof(SalResLcDynBez).GetTableName()} WHERE lohncodenr = @lohncodeNrVal";

            var param = new { lohncodeNrVal = lohncodeNr };

            return (query, param);
        }

        private (string query, object param) GetByLohncodeAndCodeQuery(int lohncodeNr, int code)
        {
            var query = $"SELECT * FROM {typeof(SalResLcDynBez).GetTableName()} WHERE lohncodenr = @lohncodeNrVal AND code = @codeVal";

            var param = new { lohncodeNrVal = lohncodeNr, codeVal = code };

            return (query, param);
        }

        /// <summary>
        /// Null in gives null out. Text fields are trimmed with SecureTrim, while ids, codes and
        /// the insert date are copied unchanged.
        /// </summary>
        private ResLohncodeDynBezeichnung MapToModel(SalResLcDynBez source)
        {
            if (source == null) return null;

            return new ResLohncodeDynBezeichnung
            {
                Id = source.key_resLcDynBez,
                LohncodeNr = source.lohncodenr,
                Code = source.code,
                Bezeichnung0 = source.Bezeichnung0.SecureTrim(),
                Bezeichnung1 = source.Bezeichnung1.SecureTrim(),
                Bezeichnung2 = source.Bezeichnung2.SecureTrim(),
                Bezeichnung3 = source.Bezeichnung3.SecureTrim(),
                Insertdate = source.insertdate,
                Insertmachine = source.insertmachine.SecureTrim(),
                Insertuser = source.insertuser.SecureTrim(),
            };
        }
    }
}
