/*
 * Loads employee records and employee key lists from the payroll database through Dapper, building
 * the SQL from the table names of the entity types. GetByPKs joins each employee to its
 * salutation, relationship, title, language, nationality and place lookups in one query and
 * attaches them to the employee, while GetAll joins only the salutation. The key-list methods
 * either read distinct FK_Pers keys from the SalJahr table within an optional date range, or
 * intersect the keys that the injected JahrDaoV2 returns for a lohnlauf with the keys of employees
 * holding an active position. When a query fails in GetByPKs or GetAll, the exception is rethrown
 * with the SQL attached in its Data.
 */
using Commons;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using Payroll.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Payroll.DataAccess.Dao
{
    public partial class MitarbeiterDaoV2 : MitarbeiterDaoBase
    {
        /// <summary>
        /// Year-data access, used only by the lohnlauf overload of
        /// GetAktiveMitarbeiterMitAuszahlung.
        /// </summary>
        private readonly JahrDaoV2 _jahrDao;

        public MitarbeiterDaoV2(JahrDaoV2 jahrDao)
        {
            _jahrDao = jahrDao;
        }


        public IEnumerable<SalMitarbeiter> GetByPKs(IDbConnection connection, IEnumerable<int> ids)
        {
            var (query, properties) = FormatGetByPKsQuery(ids);

            try
            {

                // The type array, the column groups in the SELECT and the args indices in the
                // mapper must stay in the same order. Dapper cuts each row at every column named
                // _SplitPoint_ and builds the next type from the columns after it. Indices 10 to
                // 13 are all SalOrtschaften, so reordering those joins would not fail but would
                // silently put, for example, the home place into PartnerOrt.
                return connection.Query<SalMitarbeiter>(

                    query,
                    new[]
                    {
                        typeof(SalMitarbeiter),
                        typeof(SalAnreden),
                        typeof(SalAnreden),
                        typeof(SalAnreden),
                        typeof(SalVerwandtschaftsgrad),
                        typeof(SalTitel),
                        typeof(SalSprachen),
                        typeof(SalSprachen),
                        typeof(SalNationalitaeten),
                        typeof(SalNationalitaeten),
                        typeof(SalOrtschaften),
                        typeof(SalOrtschaften),
                        typeof(SalOrtschaften),
                        typeof(SalOrtschaften)
                    },
                    (object[] args) =>
                    {
                        // A lookup whose LEFT JOIN found no row has a null split column, so Dapper
                        // passes null here and the matching property stays null rather than
                        // holding an empty object.
                        var mitarbeiter = args[0] as SalMitarbeiter;
                        var anrede = args[1] as SalAnreden;
                        var notfallAnrede = args[2] as SalAnreden;
                        var partnerAnrede = args[3] as SalAnreden;
                        var verwandschaftsgrad = args[4] as SalVerwandtschaftsgrad;
                        var titel = args[5] as SalTitel;
                        var sprache = args[6] as SalSprachen;
                        var muttersprache = args[7] as SalSprachen;
                        var nationalitaet = args[8] as SalNationalitaeten;
                        var partnerNationalitaet = args[9] as SalNationalitaeten;
                        var partnerOrt = args[10] as SalOrtschaften;
                        var heimatort = args[11] as SalOrtschaften;
                        var partnerHeimatort = args[12] as SalOrtschaften;
                        var notfallOrt = args[13] as SalOrtschaften;

                        mitarbeiter.Anrede = anrede;
                        mitarbeiter.NotfallAnrede = notfallAnrede;
                        mitarbeiter.Partneranrede = partnerAnrede;
                        mitarbeiter.Verwandtschaftsgrad = verwandschaftsgrad;
                        mitarbeiter.Titel = titel;
                        mitarbeiter.Sprache = sprache;
                        mitarbeiter.Muttersprache = muttersprache;
                        mitarbeiter.Nationalitaet = nationalitaet;
                        mitarbeiter.PartnerNationalitaet = partnerNationalitaet;
                        mitarbeiter.PartnerOrt = partnerOrt;
                        mitarbeiter.Heimatort = heimatort;
                        mitarbeiter.PartnerHeimatort = partnerHeimatort;
                        mitarbeiter.NotfallOrt = notfallOrt;
                        return mitarbeiter;
                    
                    }, properties, splitOn: "_SplitPoint_");
            }
        
            catch (Exception e)
            {
                // The query and the requested keys are attached to the exception, and the bare
                // throw keeps the original stack trace. Dapper buffers results by default, so
                // query errors surface inside this try.
                e.Data.Add("query", query);
                e.Data.Add("query-param-ids", ids);
                throw;
            }
        }


        private (string query, object properties) FormatGetByPKsQuery(IEnumerable<int> ids)
        {
            // Each lookup is aliased by its role: a, na and pa for the three salutations, and po,
            // h, ph and no for the four places. Its key is selected again as _SplitPoint_ just
            // before its columns, which marks where Dapper starts the next object.
            var query = $@"SELECT m.*, 
a.key_anrede AS _SplitPoint_, a.*, 
na.key_anrede AS _SplitPoint_, na.*, 
pa.key_anrede AS _SplitPoint_, pa.*, 
v.key_verwandtschaftsgrad AS _SplitPoint_, v.*, 
t.Key_Titel AS _SplitPoint_, t.*, 
s.Key_Sprache AS _SplitPoint_, s.*, 
ms.Key_Sprache AS _SplitPoint_, ms.*, 
n.key_nationalitaet AS _SplitPoint_, n.*, 
pn.key_nationalitaet AS _SplitPoint_, pn.*, 
po.key_plzortnr AS _SplitPoint_, po.*, 
h.key_plzortnr AS _SplitPoint_, h.*, 
ph.key_plzortnr AS _SplitPoint_, ph.*, 
no.key_plzortnr AS _SplitPoint_, no.* FROM {typeof(SalMitarbeiter).GetTableName()} AS m 
LEFT JOIN {typeof(SalAnreden).GetTableName()} AS a ON m.FK_Anrede = a.key_anrede 
LEFT JOIN {typeof(SalAnreden).GetTableName()} AS na ON m.FK_NotfallAnrede = na.key_anrede 
LEFT JOIN {typeof(SalAnreden).GetTableName()} AS pa ON m.fk_partneranrede = pa.key_anrede 
LEFT JOIN {typeof(SalVerwandtschaftsgrad).GetTableName()} AS v ON m.fk_verwandtschaftsgrad = v.key_verwandtschaftsgrad 
LEFT JOIN {typeof(SalTitel).GetTableName()} AS t ON m.FK_Titel = t.Key_Titel 
LEFT JOIN {typeof(SalSprachen).GetTableName()} AS s ON m.FK_Sprache = s.Key_Sprache 
LEFT JOIN {typeof(SalSprachen).GetTableName()} AS ms ON m.fk_muttersprache = ms.Key_Sprache 
LEFT JOIN {typeof(SalNationalitaeten).GetTableName()} AS n ON m.FK_Nationalitaet = n.key_nationalitaet 
LEFT JOIN {typeof(SalNationalitaeten).GetTableName()} AS pn ON m.FK_PartnerNationalitaet = pn.key_nationalitaet 
LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS po ON m.FK_PartnerOrt = po.key_plzortnr 
LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS h ON m.FK_Heimatort = h.key_plzortnr 
LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS ph ON m.FK_PartnerHeimatort = ph.key_plzortnr 
LEFT JOIN {typeof(SalOrtschaften).GetTableName()} AS no ON m.FK_NotfallOrt = no.key_plzortnr 
WHERE key_mitarbeiter IN @ids";

            // Dapper expands the ids sequence into one parameter per value for IN @ids. An empty
            // sequence matches no employee, so GetByPKs then returns an empty result.
            var properties = new
            {
                ids = ids
            };

            return (query, properties);
        }

        public IEnumerable<SalMitarbeiter> GetAll(IDbConnection connection)
        {
            var query = FormatGetAllQuery();

            try
            {
                // Only the salutation is attached here, and every other lookup property of the
                // returned employees is left unset.
                return connection.Query<SalMitarbeiter, SalAnreden, SalMitarbeiter>(
                    query,
                    (mitarbeiter, anrede) =>
                    {
                        mitarbeiter.Anrede = anrede;
                        return mitarbeiter;
                    }, splitOn: "_SplitPoint_");
            }
            catch (Exception e)
            {
                e.Data.Add("query", query);
                throw;
            }
        }

        private string FormatGetAllQuery()
        {
            // Rows whose template is not 0 are excluded, which is the same filter
            // GetAllAkiveMitarbeiterKeys applies.
            return $"SELECT m.*,a.key_anrede AS _SplitPoint_, a.* FROM {typeof(SalMitarbeiter).GetTableName()} AS m LEFT JOIN {typeof(SalAnreden).GetTableName()} AS a ON m.FK_Anrede = a.key_anrede WHERE m.template = 0";
        }
        public List<PersBrowserStruct> AllePersonenData(IDbConnection dbConnection, bool onlyActive, int lohnlaufAktuellerKey, int currentFirma)
        {
            // When false, no filter is passed to DataBrowser2; when true, _activeStellenFilter is
            // passed. Both calls use the same lohnlauf key and currentFirma.
            if (onlyActive == false)
                return DataBrowser2(dbConnection, lohnlaufAktuellerKey, currentFirma, null);
            else
                return DataBrowser2(dbConnection, lohnlaufAktuellerKey, currentFirma, _activeStellenFilter);
        }

        public IEnumerable<int> GetAktiveMitarbeiterMitAuszahlung(IDbConnection connection, IRange<DateTime?> range)
        {

            // WHERE 1 = 1 lets each optional bound be appended with AND, whichever bounds are set.
            // With only Start set, the query ends in "AND datum >= @PeriodFrom". With neither set,
            // it returns every distinct FK_Pers in the table.
            string query = $"SELECT DISTINCT FK_Pers FROM {typeof(SalJahr).GetTableName()} WHERE 1 = 1";

            Dictionary<string, object> queryParams = new Dictionary<string, object>();

            // Both bounds are inclusive, and a null bound leaves that side open. This overload
            // filters by date only and does not check positions.
            if (range.Start.HasValue)
            {
                queryParams.Add("@PeriodFrom", range.Start.Value);
                query += " AND datum >= @PeriodFrom";
            }

            if (range.End.HasValue)
            {
                queryParams.Add("@PeriodTo", range.End.Value);
                query += " AND datum <= @PeriodTo";
            }

            return connection.Query<int>(query, queryParams);
        }

        public IEnumerable<int> GetAktiveMitarbeiterMitAuszahlung(IDbConnection connection, int lohnlauf)
        {
            var aktiveMitarbeiter = GetAllAkiveMitarbeiterKeys(connection);

            // Keeps those keys from the year data for this lohnlauf that also belong to an
            // employee with an active position. ToList forces evaluation before the method
            // returns.
            return _jahrDao.GetCurrentData(connection, 70000, lohnlauf, false).Keys
                .Distinct()
                .Where(mitarbeiterKey => aktiveMitarbeiter.Contains(mitarbeiterKey))
                .ToList();
        }

        public IEnumerable<int> GetAllAkiveMitarbeiterKeys(IDbConnection connection)
        {
            // The inner join drops employees without any position row, and DISTINCT reduces an
            // employee with several active positions to a single key.
            var query = $"SELECT DISTINCT(key_mitarbeiter) FROM {typeof(SalMitarbeiter).GetTableName()} AS m INNER JOIN {typeof(SalXXMitarbeiterStelle).GetTableName()} AS x ON x.fk_mitarbeiter = m.key_mitarbeiter WHERE x.Stelle_Aktiv = 1" +
                " AND m.template = 0";
            return connection.Query<int>(query);
        }
    }
}
