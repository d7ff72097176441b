/*
 * Builds a list of KurzarbeitEntry objects for a report by running one query through Dapper. The
 * constructor reads the configured report timeout once, over an LP connection. Build then takes
 * the SQL from BuildQuery in the base class and runs it on a fresh LP connection. It maps each
 * dynamic row to a trimmed KurzarbeitEntryRow and groups the rows by employee key. Each employee
 * group yields at most one entry, and only when its rows meet the type rules checked at the end of
 * Build.
 */
using Commons;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.KAEntschadigungs
{
 	public class KAEntschädigungsDapperModelBuilder : KAEntschädigungsModelBuilderBase
	{
		readonly IConnectionProvider _connectionProvider;
		ConfigDaoV2 _configDaoV2;
		/// <summary>
		/// The initial 30 is always replaced in the constructor by the configured report timeout,
		/// which Build passes to Dapper as the command timeout in seconds.
		/// </summary>
		readonly int _timeout = 30;

		#region constructor
		public KAEntschädigungsDapperModelBuilder(IConnectionProvider connectionProvider, ConfigDaoV2 configDaoV2)
		{
			_connectionProvider = connectionProvider;
			_configDaoV2 = configDaoV2;
			_timeout = _configDaoV2.GetReportTimeOut(_connectionProvider.GetDbConnection(Database.LP));
		}
		#endregion

		#region private methods

		/// <summary>
		/// Parameters, want to search for in query string
		/// </summary>
		public Dictionary<string, object> FormattedParameters { get; private set; } 
 
 		/// <summary>Get the logic parameters of the report.</summary>
		/// <returns>Key and Value pairs of parameters.</returns>
		private Dictionary<string, object> ProcessParameters(IDbConnection connection)
		{
			var parameters = new Dictionary<string, object>();

			return parameters;
		}

		#endregion
		public override List<KurzarbeitEntry> Build()
		{
			var resultList = new List<KurzarbeitEntry>();
			var query = BuildQuery();
			using (var connection = _connectionProvider.GetDbConnection(Database.LP))
			{
				// FormattedParameters is set here on every Build call, so it holds the dictionary
				// from the latest run.
				FormattedParameters = ProcessParameters(connection);


				// All rows are loaded into memory before mapping. A cast to a non-nullable type
				// throws if its column is null, while Geburtsdatum and Austritt may be null.
				// SecureTrim is applied to every text field before the rows are grouped by
				// KeyMitarbeiter.
				var result = connection.Query(query, commandTimeout: _timeout).ToList()
					.Select(row => new
					{
						keyMitarbeiter = (int)row.KeyMitarbeiter,
						name = (string)row.Name,
						vorname = (string)row.Vorname,
						ahvNr = (string)row.AHVNr,
						gebDatum = (DateTime?)row.Geburtsdatum,
						austrittsDatum = (DateTime?)row.Austritt,
						pensum = (double)row.Pensum,
						lohnartKey = (int)row.Lohnart,
						lohnartDE = (string)row.LohnartBezeichnungDE,
						lohnartFR = (string)row.LohnartBezeichnungFR,
						lohnartIT = (string)row.LohnartBezeichnungIT,
						lohnartEN = (string)row.LohnartBezeichnungEN,
						betrag = (double)row.Betrag,
						abrechnungsdatum = (DateTime)row.Abrechnungsdatum,
						typJahresAuswertung = (int)row.TypJahresauswertung,
						clientCaption = (string)row.ClientCaption,
						clientCity = (string)row.ClientCity,
						clientCountry = (string)row.ClientCountry,
						clientStreet = (string)row.ClientStreet,
						clientZip = (string)row.ClientZIP,
						llBezeichnung = (string)row.LLBezeichnung
					}).Select(o => new KurzarbeitEntryRow()
					{
						KeyMitarbeiter = o.keyMitarbeiter,
						Name = o.name.SecureTrim(),
						Vorname = o.vorname.SecureTrim(),
						AHVNr = o.ahvNr.SecureTrim(),
						Geburtsdatum = o.gebDatum,
						Austrittsdatum = o.austrittsDatum,
						Arbeitspensum = o.pensum,
						LohnartKey = o.lohnartKey,
						LohnartBezeichnungDE = o.lohnartDE.SecureTrim(),
						LohnartBezeichnungFR = o.lohnartFR.SecureTrim(),
						LohnartBezeichnungIT = o.lohnartIT.SecureTrim(),
						LohnartBezeichnungEN = o.lohnartEN.SecureTrim(),
						LohnlaufBezeichnung = o.llBezeichnung.SecureTrim(),
						Betrag = o.betrag,
						Typ = (TypJahresAuswertung)o.typJahresAuswertung,
						Abrechnungsdatum = o.abrechnungsdatum,
                        ClientCaption = o.clientCaption.SecureTrim(),
                        ClientCity = o.clientCity.SecureTrim(),
                        ClientCountry = o.clientCountry.SecureTrim(),
                        ClientStreet = o.clientStreet.SecureTrim(),
                        ClientZip = o.clientZip.SecureTrim()
					})
					.GroupBy((o => o.KeyMitarbeiter))
					.ToDictionary(g => g.Key, g => g.ToList());

				foreach (var pair in result)
				{
					// Only the first row of each type per employee is used, so any further rows of
					// the same type are ignored.
					var resourceValue = pair.Value.FirstOrDefault(x => x.Typ == TypJahresAuswertung.kurzarbeitEntschaedigung);
					var resourceValue2 = pair.Value.FirstOrDefault(x => x.Typ == TypJahresAuswertung.kurzarbeitNebenkosten);
					var resourceValue3 = pair.Value.FirstOrDefault(x => x.Typ == TypJahresAuswertung.kurzarbeitMinustage);
					// An employee is reported only with a kurzarbeitEntschaedigung row and no
					// kurzarbeitMinustage row; a missing kurzarbeitNebenkosten row is passed as
					// null. Example: Entschaedigung plus Nebenkosten rows give one entry with
					// both; Entschaedigung plus Minustage rows give none.
					if (resourceValue != null && resourceValue3 == null)
						resultList.Add(new KurzarbeitEntry(resourceValue,resourceValue2));
				}
			}

			// The list is empty when the query returns no rows or no employee qualifies.
			return resultList;
		}
	}
}
