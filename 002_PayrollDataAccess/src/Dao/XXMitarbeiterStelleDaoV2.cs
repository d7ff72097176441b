/*
 * Reads employee job assignments through Dapper from a connection the caller supplies, and keeps
 * no state between calls. Each public query asks a private builder for its SQL and an anonymous
 * parameter object, runs it, and on failure adds the SQL and parameter values to the exception's
 * Data before rethrowing. The joined queries alias each related table's key column as
 * _SplitPoint_, so Dapper can cut every row into the assignment plus its department, position,
 * function and, for the year query, employee. A mapper then hangs those objects on the assignment.
 * The grouping methods reuse the year query and key the rows by fk_mitarbeiter.
 */
using Dapper;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Payroll.DataAccess.Dao;

public class XXMitarbeiterStelleDaoV2
{
    public SalXXMitarbeiterStelle? ByStelleId(IDbConnection connection, int stelleKey)
    {
        var (query, param) = ById(stelleKey);
        try
        {
            // FirstOrDefault gives null when no row has this key.
            return connection.Query<SalXXMitarbeiterStelle>(query, param).FirstOrDefault();
        }
        catch (Exception ex)
        {
            // The SQL and the key are recorded so that whoever logs the exception can see which
            // statement failed; the bare throw keeps the original stack trace.
            ex.Data.Add("query", query);
            ex.Data.Add("query-param-stelleKey", stelleKey);
            throw;
        }
    }

    public IEnumerable<SalXXMitarbeiterStelle> GetAllCurrentJobsInYear(IDbConnection connection, int year)
    {
        var (query, param) = FormatAllCurrentJobsInYearQuery(year);
        try
        {
            // Dapper's Query buffers by default, so rows are read inside the try and read errors
            // are enriched too. Columns before the first _SplitPoint_ fill the assignment, and
            // each later alias starts the next type in the generic list.
            return connection.Query<SalXXMitarbeiterStelle, SalAbteilungen, SalStellen, SalFunktionen, SalMitarbeiter, SalXXMitarbeiterStelle>(
                query, ShallowMapForCurrentJobsInYear, param, splitOn: "_SplitPoint_");
        }
        catch (Exception ex)
        {
            ex.Data.Add("query", query);
            ex.Data.Add("query-param-year", year);
            throw;
        }
    }

    public async Task<IEnumerable<SalXXMitarbeiterStelle>> GetAllCurrentJobsInYearAsync(IDbConnection connection, int year)
    {
        var (query, param) = FormatAllCurrentJobsInYearQuery(year);
        try
        {
            // Same query and mapping as the synchronous version; the await keeps asynchronous
            // failures inside the catch.
            return await connection.QueryAsync<SalXXMitarbeiterStelle, SalAbteilungen, SalStellen, SalFunktionen, SalMitarbeiter, SalXXMitarbeiterStelle>(
                query, ShallowMapForCurrentJobsInYear, param, splitOn: "_SplitPoint_");
        }
        catch (Exception ex)
        {
            ex.Data.Add("query", query);
            ex.Data.Add("query-param-year", year);
            throw;
        }
    }

    public Dictionary<int, List<SalXXMitarbeiterStelle>> GetAlleAktuelleStellenImJahrGroupedList(IDbConnection connection, int year)
    {
        var result = GetAllCurrentJobsInYear(connection, year);
        // Employees with no assignment active in the year are absent from the dictionary. Each
        // list runs from earliest to latest entry date, e.g. entries 2020-03 and 2022-01 active in
        // 2022 give [2020-03, 2022-01].
        return result.GroupBy(r => r.fk_mitarbeiter).ToDictionary(g => g.Key, g => g.OrderBy(x => x.Stelle_Eintritt).ToList());
    }

    public Dictionary<int, SalXXMitarbeiterStelle> GetAlleAktuelleStellenImJahrGrouped(IDbConnection connection, int year)
    {
        var result = GetAllCurrentJobsInYear(connection, year);
        // Keeps only the earliest-starting assignment per employee, not the latest. First cannot
        // throw, since every group has at least one row.
        return result.GroupBy(r => r.fk_mitarbeiter).ToDictionary(g => g.Key, g => g.OrderBy(x => x.Stelle_Eintritt).First());
    }

    public async Task<Dictionary<int, SalXXMitarbeiterStelle>> GetAlleAktuelleStellenImJahrGroupedAsync(IDbConnection connection, int year)
    {
        var result = await GetAllCurrentJobsInYearAsync(connection, year);
        return result.GroupBy(r => r.fk_mitarbeiter).ToDictionary(g => g.Key, g => g.OrderBy(x => x.Stelle_Eintritt).First());
    }

    public SalXXMitarbeiterStelle? GetLetzteStelleBisJahr(IDbConnection connection, int persKey, int meldeJahr)
    {
        var (query, param) = LetzteStelleBisJahrQuery(persKey, meldeJahr);
        try
        {
            // TOP 1 leaves at most one row, so SingleOrDefault gives that row, or null when the
            // employee has no assignment starting by meldeJahr.
            return connection.Query<SalXXMitarbeiterStelle, SalAbteilungen, SalStellen, SalFunktionen, SalXXMitarbeiterStelle>(query,
                ShallowMapForLetzteStelleBisJahr, param, splitOn: "_SplitPoint_").SingleOrDefault();
        }
        catch (Exception ex)
        {
            ex.Data.Add("query", query);
            ex.Data.Add("query-param-persKey", persKey);
            ex.Data.Add("query-param-meldeJahr", meldeJahr);
            throw;
        }
    }

    public async Task<SalXXMitarbeiterStelle?> GetLetzteStelleBisJahrAsync(IDbConnection connection, int persKey, int meldeJahr)
    {
        var (query, param) = LetzteStelleBisJahrQuery(persKey, meldeJahr);
        try
        {
            return (await connection.QueryAsync<SalXXMitarbeiterStelle, SalAbteilungen, SalStellen, SalFunktionen, SalXXMitarbeiterStelle>(query,
                ShallowMapForLetzteStelleBisJahr, param, splitOn: "_SplitPoint_")).SingleOrDefault();
        }
        catch (Exception ex)
        {
            ex.Data.Add("query", query);
            ex.Data.Add("query-param-persKey", persKey);
            ex.Data.Add("query-param-meldeJahr", meldeJahr);
            throw;
        }
    }

    private (string Query, object Param) ById(int stelleKey)
    {
        // The table name comes from the type, and the key is bound as a parameter rather than
        // pasted into the text.
        var query = $"SELECT x.* FROM {typeof(SalXXMitarbeiterStelle).GetTableName()} AS x WHERE Key_MaStelle = @stelleKey ";
        var param = new { stelleKey };

        return (query, param);
    }

    private (string Query, object Param) FormatAllCurrentJobsInYearQuery(int year)
    {
        // An assignment counts as active if it starts in or before the year and has no exit or
        // leaves in or after it. For 2023, a 2019-05 to 2023-02 assignment qualifies, while one
        // ending 2022-12 does not.
        var query = "SELECT x.*, a.key_abteilung AS _SplitPoint_, a.*, s.Key_Stelle AS _SplitPoint_, s.*, f.Key_Funktion AS _SplitPoint_, f.*," +
            "m.key_mitarbeiter AS _SplitPoint_, m.* " +
            $"FROM {typeof(SalXXMitarbeiterStelle).GetTableName()} AS x " +
            $"LEFT JOIN {typeof(SalAbteilungen).GetTableName()} AS a ON x.FK_Abteilung = a.key_abteilung " +
            $"LEFT JOIN {typeof(SalStellen).GetTableName()} AS s ON x.FK_Stelle = s.Key_Stelle " +
            $"LEFT JOIN {typeof(SalFunktionen).GetTableName()} AS f ON x.FK_Funktion = f.Key_Funktion " +
            $"LEFT JOIN {typeof(SalMitarbeiter).GetTableName()} AS m ON x.fk_mitarbeiter = m.key_mitarbeiter " +
            "WHERE YEAR(Stelle_Eintritt) <= @yearValue AND (Stelle_Austritt IS NULL OR YEAR(Stelle_Austritt) >= @yearValue)";
        var param = new { yearValue = year };

        return (query, param);
    }

    private (string Query, object Param) LetzteStelleBisJahrQuery(int persKey, int meldeJahr)
    {
        // There is no exit-date test here, so an assignment that ended before meldeJahr can still
        // be returned. Sorting by entry date descending picks the one that started last, and the
        // employee table is not joined.
        var query = "SELECT TOP 1 x.*, a.key_abteilung AS _SplitPoint_, a.*, s.Key_Stelle AS _SplitPoint_, s.*," +
            "f.Key_Funktion AS _SplitPoint_, f.* " +
            $"FROM {typeof(SalXXMitarbeiterStelle).GetTableName()} AS x " +
            $"LEFT JOIN {typeof(SalAbteilungen).GetTableName()} AS a ON x.FK_Abteilung = a.key_abteilung " +
            $"LEFT JOIN {typeof(SalStellen).GetTableName()} AS s ON x.FK_Stelle = s.Key_Stelle " +
            $"LEFT JOIN {typeof(SalFunktionen).GetTableName()} AS f ON x.FK_Funktion = f.Key_Funktion " +
            "WHERE fk_mitarbeiter = @fkMitarbeiterValue AND YEAR(Stelle_Eintritt) <= @yearValue " +
            "ORDER BY Stelle_Eintritt DESC ";
        var param = new { fkMitarbeiterValue = persKey, yearValue = meldeJahr };

        return (query, param);
    }

    /// <summary>
    /// Sets the joined objects on the assignment itself and returns that same instance.
    /// </summary>
    private SalXXMitarbeiterStelle ShallowMapForCurrentJobsInYear(SalXXMitarbeiterStelle mitarbeiterStelle,
        SalAbteilungen abteilungen, SalStellen stelle, SalFunktionen funktion, SalMitarbeiter mitarbeiter)
    {
        mitarbeiterStelle.Abteilungen = abteilungen;
        mitarbeiterStelle.Stelle = stelle;
        mitarbeiterStelle.Funktion = funktion;
        mitarbeiterStelle.Mitarbeiter = mitarbeiter;

        return mitarbeiterStelle;
    }

    /// <summary>
    /// Same as the year mapper but without the employee, matching the four-type split of the query.
    /// </summary>
    private SalXXMitarbeiterStelle ShallowMapForLetzteStelleBisJahr(SalXXMitarbeiterStelle mitarbeiterStelle,
        SalAbteilungen abteilungen, SalStellen stelle, SalFunktionen funktion)
    {
        mitarbeiterStelle.Abteilungen = abteilungen;
        mitarbeiterStelle.Stelle = stelle;
        mitarbeiterStelle.Funktion = funktion;
        return mitarbeiterStelle;
    }
}
