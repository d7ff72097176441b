/*
 * Loads employee addresses together with their locality row through a Dapper multi-map. The query
 * builders alias the locality key as _SplitPoint_, and the mapper attaches the locality to its
 * address. Results are keyed by employee object for pay-slip addresses, or grouped by employee key
 * for all addresses. The class keeps no state.
 */
namespace Payroll.DataAccess.Dao;

using Commons;
using DataAccess.Entities;
using DataAccess.Extensions;
using Model;
using System.Data;
using Dapper;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

public class MitarbeiterAdressenDaoV2
{
	/// <summary>
	/// Returns one pay-slip address per employee, keyed by the matching entry from mitarbeiterList.
	/// If one employee has two flagged addresses, ToDictionary throws ArgumentException, which is
	/// enriched and rethrown like a query error.
	/// </summary>
	public Dictionary<SalMitarbeiter, SalMitarbeiterAdressen> BulkLoadLohnblattAdresse(IDbConnection connection, IEnumerable<SalMitarbeiter> mitarbeiterList)
	{
		var (query, param) = FormatBulkLoadLohnblattAdresseQuery(mitarbeiterList);
		try
		{
			return connection.Query<SalMitarbeiterAdressen, SalOrtschaften, SalMitarbeiterAdressen>(
				query,
				MapSalMitarbeiterAdressenModel,
				param: param,
				splitOn: "_SplitPoint_"
			)
			.ToDictionary(
				adresse => mitarbeiterList.First(mitarbeiter => mitarbeiter.key_mitarbeiter == adresse.fk_mitarbeiter),
				adresse => adresse
			);
		}
		catch (Exception ex)
		{
			ex.Data.Add("query", query);
			// The employee keys are joined with commas for the exception data, for example
			// 12,15,40.
			ex.Data.Add("query-param-mitarbeiterList", string.Join(",", mitarbeiterList.Select(m => m.key_mitarbeiter)));
			throw;
		}
	}

	public async Task<Dictionary<SalMitarbeiter, SalMitarbeiterAdressen>> BulkLoadLohnblattAdresseAsync(IDbConnection connection, IEnumerable<SalMitarbeiter> mitarbeiterList)
	{
		// Uses the same query, mapping and error handling as the synchronous variant, with the
		// query awaited.
		var(query, param) = FormatBulkLoadLohnblattAdresseQuery(mitarbeiterList);
		try
		{
			return (await connection.QueryAsync<SalMitarbeiterAdressen, SalOrtschaften, SalMitarbeiterAdressen>(
				query,
				MapSalMitarbeiterAdressenModel,
				param: param,
				splitOn: "_SplitPoint_"
			))
			.ToDictionary(
				adresse => mitarbeiterList.First(mitarbeiter => mitarbeiter.key_mitarbeiter == adresse.fk_mitarbeiter),
				adresse => adresse
			);
		}
		catch (Exception ex)
		{
			ex.Data.Add("query", query);
			ex.Data.Add("query-param-mitarbeiterList", string.Join(",", mitarbeiterList.Select(m => m.key_mitarbeiter)));
			throw;
		}
	}

	/// <summary>
	/// Loads every address with its locality and groups by fk_mitarbeiter, so each employee key
	/// maps to all of its addresses in query order; employees without addresses get no entry.
	/// </summary>
	public Dictionary<int, List<SalMitarbeiterAdressen>> BulkLoadAddressen(IDbConnection connection)
	{
		var query = FormatBulkLoadAddressenQuery();

		return connection.Query<SalMitarbeiterAdressen, SalOrtschaften, SalMitarbeiterAdressen>(
		                 query,
		                 MapSalMitarbeiterAdressenModel,
		                 splitOn: "_SplitPoint_"
		             ).GroupBy(x => x.fk_mitarbeiter)
		             .ToDictionary(g => g.Key, g => g.ToList());
	}

	public async Task<Dictionary<int, List<SalMitarbeiterAdressen>>> BulkLoadAddressenAsync(IDbConnection connection)
	{
		// Reads the address table alone, without the locality join of the synchronous variant, so
		// the mapper is not used here.
		var query = $@"SELECT * FROM {typeof(SalMitarbeiterAdressen).GetTableName()}";

		return (await connection.QueryAsync<SalMitarbeiterAdressen>(query))
		                       .GroupBy(x => x.fk_mitarbeiter)
		                       .ToDictionary(g => g.Key, g => g.ToList());
	}

	private string FormatBulkLoadAddressenQuery()
	{
		// The LEFT JOIN keeps addresses with no matching locality, and the key_plzortnr alias
		// placed just before o.* marks where Dapper splits the row into the second object.
		return $"SELECT a.*, o.key_plzortnr AS _SplitPoint_, o.* FROM {typeof(SalMitarbeiterAdressen).GetTableName()} AS a LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS o ON a.fk_plzort = o.key_plzortnr ";
	}

	private (string Query, object Param) FormatBulkLoadLohnblattAdresseQuery(IEnumerable<SalMitarbeiter> mitarbeiterList)
	{
		// Dapper expands the key array into an IN list, and only rows with lohnblattadresse = 1
		// are returned.
		var query = $"SELECT m.*, o.key_plzortnr AS _SplitPoint_, o.* FROM {typeof(SalMitarbeiterAdressen).GetTableName()} AS m LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS o ON m.fk_plzort = o.key_plzortnr WHERE fk_mitarbeiter IN @MitarbeiterKeys AND lohnblattadresse = 1 ";

		object param = new
		{
			MitarbeiterKeys = mitarbeiterList.Select(m => m.key_mitarbeiter).ToArray()
		};

		return (query, param);
	}

	/// <summary>
	/// Sets the joined locality on the address and returns that same address instance as the row
	/// result.
	/// </summary>
	private SalMitarbeiterAdressen MapSalMitarbeiterAdressenModel(SalMitarbeiterAdressen adressen, SalOrtschaften plzOrt)
	{
		adressen.Plzort = plzOrt;
		return adressen;
	}
}
