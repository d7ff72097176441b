/*
 * Finds the insurance record that applies to a person's wage-code type and year in two round
 * trips: GetCurrentInsuranceId builds the query for the insurance id from the history table,
 * Get(int) builds the query for the full SalVersicherungen row, and the public Get runs them in
 * that order.
 */
using System;
using System.Data;
using Commons;
using Dapper;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Entities;

namespace Payroll.DataAccess.Dao;

public class InsuranceDaoV2
{
    public SalVersicherungen Get(IDbConnection connection, int year, LohncodePerson lcp)
    {
        (var query, var parameter) = GetCurrentInsuranceId(year, lcp);

        try
        {
            // Returns 0 when no history row qualifies, and QuerySingle then throws unless exactly
            // one row has key 0.
            var versId = connection.QueryFirstOrDefault<int>(query, parameter);

            (var versQuery, var versParameter) = Get(versId);

            return connection.QuerySingle<SalVersicherungen>(versQuery, versParameter);
        }
        catch (Exception e)
        {
            e.Data.Add("query", query);
            e.Data.Add("query-param-year", year);
            throw;
        }
    }

    private (string query, object parameter) GetCurrentInsuranceId(int year, LohncodePerson lcp)
    {
        // Picks the history entry with the latest Von whose year is at most the given year, among
        // insurances whose VersTyp equals the numeric value of lcp.
        var query =
            @$"SELECT TOP(1) h.fk_versicherung FROM {typeof(SalVersicherungenHist).GetTableName()} h INNER JOIN {typeof(SalVersicherungen).GetTableName()} AS i ON h.fk_versicherung = i.key_versicherung
WHERE i.VersTyp = @idValue AND YEAR(Von) <= @yearValue ORDER BY h.Von DESC ";
        var parameter = new
        {
            idValue = Convert.ToInt32(lcp),
            yearValue = year
        };

        return (query, parameter);
    }

    private (string query, object parameter) Get(int versId)
    {
        var query =
            @$"SELECT * FROM {typeof(SalVersicherungen).GetTableName()} WHERE key_versicherung = @idValue ";
        var parameter = new
        {
            idValue = versId
        };

        return (query, parameter);
    }
}
