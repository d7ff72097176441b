/*
 * Loads SalLohncodeMAHistMapping rows for one fk_lchist value, either alone or with related
 * insurance, place, Lohncodes and company-insurance rows attached. GetAll and GetAllAsync share
 * GetAllQuery and Map. The SQL places a column aliased _SplitPoint_ before each joined table's
 * columns, Dapper cuts every result row at those columns into five objects, and Map links them
 * onto the mapping object. On failure, the query text and key are added to Exception.Data before
 * the exception is rethrown.
 */
using Commons.Attributes;
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace Payroll.DataAccess.DaoV2
{
    public class LohncodeMAHistMappingDaoV2
    {
        public IEnumerable<SalLohncodeMAHistMapping> GetByHLcHistory(IDbConnection connection, int histKey)
        {
            var (query, queryParam) = GetByHLcHistoryQuery(histKey);

            try
            {
                return connection.Query<SalLohncodeMAHistMapping>(query, queryParam);
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-histKey", histKey);
                throw;
            }
        }

        public IEnumerable<SalLohncodeMAHistMapping> GetAll(IDbConnection connection, int histKey)
        {
            var (query, queryParam) = GetAllQuery(histKey);

            try
            {
                // The five type arguments must follow the column order of the SELECT, and splitOn
                // must match the alias used there. Reordering either one assigns columns to the
                // wrong objects.
                return connection.Query<SalLohncodeMAHistMapping, SalVersicherungen, SalOrtschaften, SalLohncodes, SalFirmaversicherungen, SalLohncodeMAHistMapping>(query, Map, queryParam, splitOn: "_SplitPoint_");
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-histKey", histKey);
                throw;
            }
        }

        public async Task<IEnumerable<SalLohncodeMAHistMapping>> GetAllAsync(IDbConnection connection, int histKey)
        {
            var (query, queryParam) = GetAllQuery(histKey);

            try
            {
                return await connection.QueryAsync<SalLohncodeMAHistMapping, SalVersicherungen, SalOrtschaften, SalLohncodes, SalFirmaversicherungen, SalLohncodeMAHistMapping>(query, Map, queryParam, splitOn: "_SplitPoint_");
            }
            catch (Exception ex)
            {
                ex.Data.Add("query", query);
                ex.Data.Add("query-param-histKey", histKey);
                throw;
            }
        }

        private (string query, object param) GetAllQuery(int histKey)
        {
            // Place rows join through the insurance row (v.fk_plzort), not through the mapping
            // row, so a mapping without insurance also gets no place. The join columns for
            // Lohncodes and company insurance come from CustomAttributes.GetQualifiedName rather
            // than nameof. Dapper builds one result per joined row, so a join that matches several
            // rows repeats the mapping.
            var query = @"SELECT " + $"l.*,v.key_versicherung AS _SplitPoint_,v.*,o.key_plzortnr AS _SplitPoint_,o.*,lc.fk_lohncode AS _SplitPoint_,lc.*,fv.fk_versicherung AS _SplitPoint_,fv.*" +

                        $"FROM {typeof(SalLohncodeMAHistMapping).GetTableName()} l " +

                        $"LEFT JOIN {typeof(SalVersicherungen).GetTableName()} AS v " +
                        $"ON l.{nameof(SalLohncodeMAHistMapping.fk_versich)} = v.{nameof(SalVersicherungen.key_versicherung)} " +

                        $"LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS o " +
                        $"ON v.{nameof(SalVersicherungen.fk_plzort)} = o.{nameof(SalOrtschaften.key_plzortnr)} " +

                        $"LEFT JOIN {typeof(SalLohncodes).GetTableName()} AS lc " +
                        $"ON l.{CustomAttributes.GetQualifiedName<SalLohncodeMAHistMapping>(x => x.fk_lohncodes)} = lc.{nameof(SalLohncodes.fk_lohncode)} " +

                        $"LEFT JOIN {typeof(SalFirmaversicherungen).GetTableName()} AS fv " +
                        $"ON l.{CustomAttributes.GetQualifiedName<SalLohncodeMAHistMapping>(x => x.fk_firmaVersich)} = fv.{nameof(SalFirmaversicherungen.fk_versicherung)} " +

                        $"WHERE {nameof(SalLohncodeMAHistMapping.fk_lchist)} = @histKeyValue";

            var queryParams = new
            {
                histKeyValue = histKey
            };

            return (query, queryParams);
        }

        private SalLohncodeMAHistMapping Map(SalLohncodeMAHistMapping lohncodeMAHistMapping,

                                             SalVersicherungen versicherungen,
                                             SalOrtschaften plzort,
                                             SalLohncodes lohncodes,
                                             SalFirmaversicherungen firmaversicherungen)
        {
            // Because of the LEFT JOINs, a part can arrive as null when no related row matched.
            // The null check keeps Map from failing when it sets Plzort, while the other parts are
            // assigned even when null.
            if (versicherungen != null)
                versicherungen.Plzort = plzort;
            lohncodeMAHistMapping.Versich = versicherungen;
            lohncodeMAHistMapping.Lohncodes = lohncodes;
            lohncodeMAHistMapping.FirmaVersich = firmaversicherungen;

            return lohncodeMAHistMapping;
        }

        private (string query, object param) GetByHLcHistoryQuery(int histKey)
        {
            // This uses the same filter as GetAllQuery but without joins, so the related objects
            // that Map attaches are not set here.
            var query = $"SELECT * FROM {typeof(SalLohncodeMAHistMapping).GetTableName()} WHERE {nameof(SalLohncodeMAHistMapping.fk_lchist)} = @histKeyValue";

            var queryParams = new
            {
                histKeyValue = histKey
            };

            return (query, queryParams);
        }
    }
}
