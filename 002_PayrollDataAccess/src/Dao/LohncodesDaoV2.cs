/*
 * Loads payroll code entries and other lookup lists, and turns each one into a LohncodeModelLight
 * holding a number and four description slots. Data picks the source from the requested code: a
 * few enum cases read from the family allowance or language DAOs, and numeric ranges go to the two
 * company result-code DAOs. Every other code filters the lohncode table by fk_lohncode. Each
 * source has its own Map overload, and the class keeps only its injected DAOs, with no state
 * between calls.
 */
namespace Payroll.DataAccess.Dao;

using Commons;
using DataAccess.Entities;
using DataAccess.Dao;
using DaoV2;
using Model;
using System.Data;
using Dapper;
using System;
using DataAccess.Extensions;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

public class LohncodesDaoV2
{
	private readonly FakDaoV2 _fakDao;
	private readonly SpracheDaoV2 _spracheDao;
	private readonly FirmareslohncodePersDaoV2 _firmareslohncodePersDao;
	private readonly FirmareslohncodeDaoV2 _firmareslohncodeDao;

	public LohncodesDaoV2(FakDaoV2 fakDao, SpracheDaoV2 spracheDao, FirmareslohncodePersDaoV2 firmareslohncodePersDao, FirmareslohncodeDaoV2 firmareslohncodeDao)
	{
		_fakDao = fakDao;
		_spracheDao = spracheDao;
		_firmareslohncodePersDao = firmareslohncodePersDao;
		_firmareslohncodeDao = firmareslohncodeDao;
	}

	public IEnumerable<LohncodeModelLight> GetAll(IDbConnection connection)
	{
		// Reads every row with no filter or ordering; the returned sequence is mapped lazily, so
		// Map runs only when the caller enumerates it.
		var query = $"SELECT * FROM {typeof(SalLohncodes).GetTableName()}";
		var lohncodeEntities = connection.Query<SalLohncodes>(query);

		return lohncodeEntities.Select(Map);
	}

	public async Task<IEnumerable<LohncodeModelLight>> GetAllAsync(IDbConnection connection)
	{
		var query = $"SELECT * FROM {typeof(SalLohncodes).GetTableName()}";
		var lohncodeEntities = await connection.QueryAsync<SalLohncodes>(query);

		return lohncodeEntities.Select(Map);
	}


	/// <summary>
	/// Chooses the source from lc and returns a materialised list; any code not caught by a named
	/// case or a range ends up filtering the lohncode table.
	/// </summary>
	public IEnumerable<LohncodeModelLight> Data(IDbConnection connection, LohncodePerson lc)
	{
		var allResults = new List<LohncodeModelLight>();

		switch (lc)
		{
			case LohncodePerson.FAK:
				// FAK reads the lohncode table filtered by its own enum value, the same path as
				// the final else branch.
				var child = DataByLohncode(connection, LohncodePerson.FAK);
				allResults = child.Select(i => Map(i)).ToList();

				break;
			case LohncodePerson.FAKVERB:
				var resFak = _fakDao.GetAll(connection);
				allResults.AddRange(resFak.Select(Map));

				break;
			case LohncodePerson.SPRACHE:

				var resSprache = _spracheDao.GetAll(connection);
				allResults.AddRange(resSprache.Select(Map));
				break;

			default:
				// Both bounds are exclusive: 5501 to 7000 go to the per-employee result codes,
				// 7005 and above go to the company result codes, and 5500 or below or 7001 to 7004
				// read the lohncode table. For example, 6000 goes to the per-employee DAO, 7002 to
				// the table and 7005 to the company DAO.
				if ((int) lc > 5500 && (int) lc < 7001)
				{
					var resComMitarbeiter = _firmareslohncodePersDao.ResCodes(connection, (int) lc);
					allResults.AddRange(resComMitarbeiter.Select(Map));
				}
				else if ((int) lc > 7004)
				{
					var resComFirma = _firmareslohncodeDao.ResCodes(connection, (int) lc);
					allResults.AddRange(resComFirma.Select(Map));
				}
				else
				{
					allResults = DataByLohncode(connection, lc).Select(i => Map(i)).ToList();
				}

				break;
		}

		return allResults;
	}

	/// <summary>
	/// Runs the filtered query; on failure it attaches the query text and the code to the
	/// exception's Data, and the bare throw keeps the original stack trace.
	/// </summary>
	private IEnumerable<SalLohncodes> DataByLohncode(IDbConnection connection, LohncodePerson lc)
	{
		var (query, param) = DataByLohncodeQuery(lc);
		try
		{
			return connection.Query<SalLohncodes>(query, param);
		}
		catch (Exception ex)
		{
			ex.Data.Add("query", query);
			ex.Data.Add("query-param-lc", lc);
			throw;
		}
	}

	private async Task<IEnumerable<SalLohncodes>> DataByLohncodeAsync(IDbConnection connection, LohncodePerson lc)
	{
		var (query, param) = DataByLohncodeQuery(lc);
		try
		{
			return await connection.QueryAsync<SalLohncodes>(query, param);
		}
		catch (Exception ex)
		{
			ex.Data.Add("query", query);
			ex.Data.Add("query-param-lc", lc);
			throw;
		}
	}

	private (string Query, object Param) DataByLohncodeQuery(LohncodePerson lc)
	{
		var query = $"SELECT * FROM {typeof(SalLohncodes).GetTableName()} WHERE fk_lohncode = @lohncode ORDER BY lohncodenr ASC ";

		object param = new
		{
			lohncode = (int) lc
		};
		return (query, param);
	}

	/// <summary>
	/// Null or empty descriptions become string.Empty before SecureTrim is called, so none of the
	/// four slots is null for entries from this source.
	/// </summary>
	private LohncodeModelLight Map(SalLohncodes lohncode)
	{
		return new LohncodeModelLight
		{
			fk_lohncode = lohncode.fk_lohncode,
			lohncodenr = lohncode.lohncodenr,
			fk_firma = lohncode.fk_firma,
			Bezeichnung0 = string.IsNullOrEmpty(lohncode.bezeichnung0) ? string.Empty : lohncode.bezeichnung0.SecureTrim(),
			Bezeichnung1 = string.IsNullOrEmpty(lohncode.bezeichnung1) ? string.Empty : lohncode.bezeichnung1.SecureTrim(),
			Bezeichnung2 = string.IsNullOrEmpty(lohncode.bezeichnung2) ? string.Empty : lohncode.bezeichnung2.SecureTrim(),
			Bezeichnung3 = string.IsNullOrEmpty(lohncode.bezeichnung3) ? string.Empty : lohncode.bezeichnung3.SecureTrim()
		};
	}

	/// <summary>
	/// The family allowance key becomes the number, and its single description is trimmed and
	/// copied into all four slots; fk_lohncode and fk_firma keep their defaults.
	/// </summary>
	private LohncodeModelLight Map(SalFamilienak fak)
	{
		return new LohncodeModelLight
		{
			lohncodenr = fak.key_familienak,
			Bezeichnung0 = fak.bezeichnung.SecureTrim(),
			Bezeichnung1 = fak.bezeichnung.SecureTrim(),
			Bezeichnung2 = fak.bezeichnung.SecureTrim(),
			Bezeichnung3 = fak.bezeichnung.SecureTrim()
		};
	}

	/// <summary>
	/// Language entries keep their four separate descriptions, each trimmed, and use Id as the
	/// number.
	/// </summary>
	private LohncodeModelLight Map(SpracheModel s)
	{
		return new LohncodeModelLight
		{
			lohncodenr = s.Id,
			Bezeichnung0 = s.Bezeichnung0.SecureTrim(),
			Bezeichnung1 = s.Bezeichnung1.SecureTrim(),
			Bezeichnung2 = s.Bezeichnung2.SecureTrim(),
			Bezeichnung3 = s.Bezeichnung3.SecureTrim()
		};
	}

	/// <summary>
	/// The result-code value and description are copied as they are, without trimming, and the
	/// single description fills all four slots.
	/// </summary>
	private LohncodeModelLight Map(FirmareslohncodepersCodes s)
	{
		return new LohncodeModelLight
		{
			lohncodenr = s.ResLohncodeWert,
			Bezeichnung0 = s.bezeichnung,
			Bezeichnung1 = s.bezeichnung,
			Bezeichnung2 = s.bezeichnung,
			Bezeichnung3 = s.bezeichnung
		};
	}

	private LohncodeModelLight Map(FirmareslohncodeCodes s)
	{
		return new LohncodeModelLight
		{
			lohncodenr = s.ResLohncodeWert,
			Bezeichnung0 = s.bezeichnung,
			Bezeichnung1 = s.bezeichnung,
			Bezeichnung2 = s.bezeichnung,
			Bezeichnung3 = s.bezeichnung
		};
	}
}
