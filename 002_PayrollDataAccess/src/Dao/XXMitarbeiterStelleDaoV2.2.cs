/*
 * Loads employee job-assignment rows from the database with Dapper. Each row is joined to its
 * department, position and function, and the year query also joins the employee. The query helpers
 * build the SQL text and an anonymous parameter object. The public methods run that SQL, and
 * Dapper multi-mapping cuts each row into several entities, which a mapping method then links onto
 * the assignment. On failure, the SQL and its parameter values are added to the exception's Data
 * before it is rethrown.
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
    #region Dapper

    /// <summary>
    /// Returns every assignment whose span touches the given calendar year. For example, entry 2019
    /// and exit 2021 match 2020, and a row with no exit matches every year from its entry year on.
    /// </summary>
    public IEnumerable<SalXXMitarbeiterStelle> GetAllCurrentJobsInYear(IDbConnection connection, int year)
    {
        var (query, parameters) = FormatAllCurrentJobsInYearQuery(year);

        try
        {
            // Dapper cuts each row at every column named _SplitPoint_ into five objects, in the
            // order of the type arguments. That order must match the order of the select list in
            // FormatAllCurrentJobsInYearQuery.
            return connection.Query<SalXXMitarbeiterStelle, SalAbteilungen, SalStellen, SalFunktionen, SalMitarbeiter, SalXXMitarbeiterStelle>(
                query,
                ShallowMapForCurrentJobsInYear,
                parameters,
                splitOn: "_SplitPoint_");
        }
        catch (Exception exception)
        {
            // Stores the SQL text and the year value on the exception so that logging further up
            // can show them; the bare throw keeps the original stack trace.
            exception.Data.Add("query", query);
            exception.Data.Add("query-param-year", year);
            throw;
        }
    }

    public async Task<IEnumerable<SalXXMitarbeiterStelle>> GetAllCurrentJobsInYearAsync(
        IDbConnection connection, int year)
    {
        var (query, parameters) = FormatAllCurrentJobsInYearQuery(year);

        try
        {
            return await connection.QueryAsync<SalXXMitarbeiterStelle, SalAbteilungen, SalStellen, SalFunktionen, SalMitarbeiter, SalXXMitarbeiterStelle>(
                query,
                ShallowMapForCurrentJobsInYear,
                parameters,
                splitOn: "_SplitPoint_");
        }
        catch (Exception exception)
        {
            exception.Data.Add("query", query);
            exception.Data.Add("query-param-year", year);
            throw;
        }
    }

    /// <summary>
    /// Keys the result by fk_mitarbeiter, with each employee's assignments sorted by ascending
    /// entry date. Employees with no matching row get no key.
    /// </summary>
    public Dictionary<int, List<SalXXMitarbeiterStelle>> GetAlleAktuelleStellenImJahrGroupedList(IDbConnection connection, int year)
    {
        return GetAllCurrentJobsInYear(connection, year)
            .GroupBy(r => r.fk_mitarbeiter)
            .ToDictionary(
                g => g.Key,
                g => g.OrderBy(x => x.Stelle_Eintritt).ToList());
    }

    /// <summary>
    /// Keeps only the earliest entry per employee, not the latest. With entries in March 2018 and
    /// July 2020 that both touch 2020, the 2018 row wins. First cannot fail here because every
    /// group holds at least one row.
    /// </summary>
    public Dictionary<int, SalXXMitarbeiterStelle> GetAlleAktuelleStellenImJahrGrouped(IDbConnection connection, int year)
    {
        return GetAllCurrentJobsInYear(connection, year)
            .GroupBy(r => r.fk_mitarbeiter)
            .ToDictionary(
                g => g.Key,
                g => g.OrderBy(x => x.Stelle_Eintritt).First());
    }

    public async Task<Dictionary<int, SalXXMitarbeiterStelle>> GetAlleAktuelleStellenImJahrGroupedAsync(
        IDbConnection connection, int year)
    {
        return (await GetAllCurrentJobsInYearAsync(connection, year))
            .GroupBy(r => r.fk_mitarbeiter)
            .ToDictionary(
                g => g.Key,
                g => g.OrderBy(x => x.Stelle_Eintritt).First());
    }

    /// <summary>
    /// Returns the assignment with the latest entry date in or before meldeJahr, or null if none
    /// exists. The exit date is not checked, so an assignment that ended before that year can still
    /// be returned.
    /// </summary>
    public SalXXMitarbeiterStelle? GetLetzteStelleBisJahr(IDbConnection connection, int persKey, int meldeJahr)
    {
        var (query, parameters) = LetzteStelleBisJahrQuery(persKey, meldeJahr);

        try
        {
            // TOP 1 in the SQL yields at most one row, so SingleOrDefault returns that row or
            // null.
            return connection.Query<SalXXMitarbeiterStelle, SalAbteilungen, SalStellen, SalFunktionen, SalXXMitarbeiterStelle>(
                query,
                ShallowMapForLetzteStelleBisJahr,
                parameters,
                splitOn: "_SplitPoint_").SingleOrDefault();
        }
        catch (Exception exception)
        {
            exception.Data.Add("query", query);
            exception.Data.Add("query-param-persKey", persKey);
            exception.Data.Add("query-param-meldeJahr", meldeJahr);
            throw;
        }
    }

    public async Task<SalXXMitarbeiterStelle?> GetLetzteStelleBisJahrAsync(
        IDbConnection connection, int persKey, int meldeJahr)
    {
        var (query, parameters) = LetzteStelleBisJahrQuery(persKey, meldeJahr);

        try
        {
            return (await connection.QueryAsync<SalXXMitarbeiterStelle, SalAbteilungen, SalStellen, SalFunktionen, SalXXMitarbeiterStelle>(
                query,
                ShallowMapForLetzteStelleBisJahr,
                parameters,
                splitOn: "_SplitPoint_")).SingleOrDefault();
        }
        catch (Exception exception)
        {
            exception.Data.Add("query", query);
            exception.Data.Add("query-param-persKey", persKey);
            exception.Data.Add("query-param-meldeJahr", meldeJahr);
            throw;
        }
    }

    #endregion

    #region Query Helper

    /// <summary>
    /// The extra AS _SplitPoint_ columns mark where each joined table starts. They repeat each
    /// table's key right before that table's columns. YEAR compares whole calendar years, so days
    /// within the boundary year do not matter.
    /// </summary>
    private (string, object) FormatAllCurrentJobsInYearQuery(int year)
    {
        // Fügt tabellennamen von den anderen Entitäten mit AS ein, damit diese nicht bei mappen von Dapper kolidieren
        // https://stackoverflow.com/questions/21944236
        // https://stackoverflow.com/questions/12877276
        // https://www.learndapper.com/relationships
        var query =
            $"SELECT x.*, a.key_abteilung AS _SplitPoint_, a.*, s.Key_Stelle AS _SplitPoint_, s.*, f.Key_Funktion AS _SplitPoint_, f.*," +
            $"m.key_mitarbeiter AS _SplitPoint_, m.* " +
            $"FROM {typeof(SalXXMitarbeiterStelle).GetTableName()} AS x " +
            $"LEFT JOIN {typeof(SalAbteilungen).GetTableName()} AS a ON x.FK_Abteilung = a.key_abteilung " +
            $"LEFT JOIN {typeof(SalStellen).GetTableName()} AS s ON x.FK_Stelle = s.Key_Stelle " +
            $"LEFT JOIN {typeof(SalFunktionen).GetTableName()} AS f ON x.FK_Funktion = f.Key_Funktion " +
            $"LEFT JOIN {typeof(SalMitarbeiter).GetTableName()} AS m ON x.fk_mitarbeiter = m.key_mitarbeiter " +
            $"WHERE YEAR(Stelle_Eintritt) <= @yearValue AND (Stelle_Austritt IS NULL OR YEAR(Stelle_Austritt) >= @yearValue)";

        // Dapper binds this anonymous object's properties by name, so yearValue fills both uses of
        // @yearValue in the WHERE clause.
        var parameters = new
        {
            yearValue = year
        };

        return (query, parameters);
    }

    /// <summary>
    /// Sorting by entry date descending and taking TOP 1 keeps the newest assignment that began in
    /// or before the given year. This query has no employee join, so it has one fewer split point.
    /// </summary>
    private (string, object) LetzteStelleBisJahrQuery(int persKey, int meldeJahr)
    {
        var query =
            $"SELECT TOP 1 x.*, a.key_abteilung AS _SplitPoint_, a.*, s.Key_Stelle AS _SplitPoint_, s.*," +
            $"f.Key_Funktion AS _SplitPoint_, f.* " +
            $"FROM {typeof(SalXXMitarbeiterStelle).GetTableName()} AS x " +
            $"LEFT JOIN {typeof(SalAbteilungen).GetTableName()} AS a ON x.FK_Abteilung = a.key_abteilung " +
            $"LEFT JOIN {typeof(SalStellen).GetTableName()} AS s ON x.FK_Stelle = s.Key_Stelle " +
            $"LEFT JOIN {typeof(SalFunktionen).GetTableName()} AS f ON x.FK_Funktion = f.Key_Funktion " +
            $"WHERE fk_mitarbeiter = @fkMitarbeiterValue " +
            $"AND YEAR(Stelle_Eintritt) <= @yearValue " +
            $"ORDER BY Stelle_Eintritt DESC ";

        var parameters = new
        {
            fkMitarbeiterValue = persKey,
            yearValue = meldeJahr
        };

        return (query, parameters);
    }

    #endregion

    #region Mapping

    /// <summary>
    /// Links the joined objects onto the assignment. Any of them can be null when its LEFT JOIN
    /// finds no matching row.
    /// </summary>
    private SalXXMitarbeiterStelle ShallowMapForCurrentJobsInYear
        (SalXXMitarbeiterStelle mitarbeiterStelle, SalAbteilungen abteilungen, SalStellen stelle,
            SalFunktionen funktion, SalMitarbeiter mitarbeiter)
    {
        mitarbeiterStelle.Abteilungen = abteilungen;
        mitarbeiterStelle.Stelle = stelle;
        mitarbeiterStelle.Funktion = funktion;
        mitarbeiterStelle.Mitarbeiter = mitarbeiter;
        return mitarbeiterStelle;
    }

    /// <summary>
    /// Does the same as ShallowMapForCurrentJobsInYear but without an employee, since that query
    /// does not join one; Mitarbeiter stays unset.
    /// </summary>
    private SalXXMitarbeiterStelle ShallowMapForLetzteStelleBisJahr
        (SalXXMitarbeiterStelle mitarbeiterStelle, SalAbteilungen abteilungen, SalStellen stelle,
            SalFunktionen funktion)
    {
        mitarbeiterStelle.Abteilungen = abteilungen;
        mitarbeiterStelle.Stelle = stelle;
        mitarbeiterStelle.Funktion = funktion;
        return mitarbeiterStelle;
    }

    #endregion
}
