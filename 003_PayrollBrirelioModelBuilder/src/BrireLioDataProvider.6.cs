/*
 * Loads and caches payroll lookup data for employees and their positions (Stellen): dated BUR
 * position mappings read with raw SQL, salary statements per position, BUR employments and
 * withholding-tax (Qst) salaries. The SQL loader turns result rows into mappings grouped by
 * position, then closes each mapping's validity period from its successor's start. Lookups that
 * are repeated go through keyed caches (`_stelleNlaMappings`, `_qstData`, `_qstSalaryData`) shared
 * with the rest of the partial class, so a repeated request is served from memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using NLog;
using Payroll.DataAccess.Extensions;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.ModelBuilder.Model;
using SM2;
using SM2.BIZ;
using SM2.BIZ.Dao;

namespace Payroll.Brirelio.ModelBuilder
{
    public partial class BrireLioDataProvider : IBrirelioDataProvider
    {
        /// <summary>
        /// Returns mappings keyed by StelleKey, each list ordered by Von as the query sorts it.
        /// Within a list, Bis is filled for each insurance type separately.
        /// </summary>
        private Dictionary<int, List<BurstelleMapping>> LoadFakBurstelleStelleMappings(IRange<DateTime> date)
        {

            // Only the end year of the range limits the rows, so every mapping starting in that
            // year or earlier is read; the start of the range is not used.
            var response = XpoDefault.Session.ExecuteQueryWithMetadata("select sal_versicherungen.VersTyp as VersTyp,"
                                                                       + "sal_versicherungen.key_versicherung as VersicherungKey,"
                                                                       + "sal_burstelle.BURStell_ID as BurstelleKey,"
                                                                       + "sal_bur.BUR_ID  as BurKey,"
                                                                       + "sal_burstelle.Von as Von,"
                                                                       + "sal_bur.Stunden as Stunden,"
                                                                       + "sal_bur.Lektionen as Lektionen,"
                                                                       + "sal_ortschaften.fk_kanton as KantonKey,"
                                                                       + "sal_burstelle.fk_Stelle_Key as StelleKey "
                                                                       + "from sal_burstelle "
                                                                       + "inner join sal_bur on sal_burstelle.fk_bur = sal_bur.BUR_ID "
                                                                       + "inner join sal_ortschaften on sal_bur.PLZOrt_ID = sal_ortschaften.key_plzortnr "
                                                                       + "inner join sal_versicherungen on sal_versicherungen.fk_kanton = sal_ortschaften.fk_kanton where "
                                                                       + $"YEAR(sal_burstelle.Von) <= {date.End.Year} "
                                                                       + $"and sal_versicherungen.VersTyp in ({5011},{5020})"
                                                                       + "order by sal_burstelle.Von");

            // ResultSet[0] holds column metadata and ResultSet[1] the rows; the name-to-index
            // lookup lets the casts below find each column by alias.
            var columns = response.ResultSet[0].ColumnNames();
            var fakBurstelleGroups = (from row in response.ResultSet[1].Rows
                    let versTyp = (int)row.Values[columns["VersTyp"]]
                    let versicherungKey = (int)row.Values[columns["VersicherungKey"]]
                    let burstelleKey = (int)row.Values[columns["BurstelleKey"]]
                    let burKey = (int)row.Values[columns["BurKey"]]
                    let von = (DateTime)row.Values[columns["Von"]]
                    let stunden = (double)row.Values[columns["Stunden"]]
                    let lektionen = (double)row.Values[columns["Lektionen"]]
                    let kantonKey = (int)row.Values[columns["KantonKey"]]
                    let stelleKey = (int)row.Values[columns["StelleKey"]]
                    select new BurstelleMapping
                    {
                        Von = von,
                        StelleKey = stelleKey,
                        KantonKey = kantonKey,
                        BurKey = burKey,
                        BurstelleKey = burstelleKey,
                        Lektionen = lektionen,
                        Stunden = stunden,
                        VersicherungKey = versicherungKey,
                        VersicherungTyp = versTyp
                    })
                .ToList()
                .GroupBy(x => x.StelleKey)
                .ToDictionary(g => g.Key, g => g.ToList());

            // FillBisField receives new lists holding the same mapping objects, so the Bis values
            // it sets appear in the returned dictionary. A type with a single mapping keeps Bis
            // unset.
            foreach (var fakBurstelleGroup in fakBurstelleGroups)
            {
                var fakMappingsTyp5011 = fakBurstelleGroup.Value.Where(x => 5011 == x.VersicherungTyp).ToList();
                if (fakMappingsTyp5011.Count > 1)
                {
                    FillBisField(fakMappingsTyp5011.OrderBy(x => x.Von).ToList());
                }

                var fakMappingsTyp5020 = fakBurstelleGroup.Value.Where(x => 5020 == x.VersicherungTyp).ToList();
                if (fakMappingsTyp5020.Count > 1)
                {
                    FillBisField(fakMappingsTyp5020.OrderBy(x => x.Von).ToList());
                }
            }

            return fakBurstelleGroups;
        }

        /// <summary>
        /// Falls back to the statement cached under key -1 when the position has none.
        /// </summary>
        public ISalaryStatement GetNLAByStelleOrDefault(int stellKey)
        {
            ISalaryStatement salaryStatement = _stelleNlaMappings.Get(stellKey);
            return salaryStatement ?? _stelleNlaMappings.GetCache()[-1];
        }

        /// <summary>
        /// SingleOrDefault throws if two converted statements share an EmploymentId, so at most one
        /// statement per employment is allowed.
        /// </summary>
        private Dictionary<int, ISalaryStatement> LoadStelleNlaMappings()
        {
            using (var session = new Session())
            {
                return _nla2Dao.GetList(session)
                    .ConvertAll(x => _modelConverter.Convert(x))
                    .GroupBy(x => x.EmploymentId)
                    .ToDictionary(g => g.Key, g => g.SingleOrDefault());
            }
        }

        /// <summary>
        /// Expects input ordered by Von. Each entry except the last ends one day before the next
        /// one starts: if the next starts on the 1st of a month, the previous gets the last day of
        /// the month before. The last entry stays open.
        /// </summary>
        private static void FillBisField(IReadOnlyList<BurstelleMapping> input)
        {
            for (var i = 0; i < input.Count(); i++)
            {
                if (i < input.Count - 1)
                {
                    input[i].Bis = input[i + 1].Von.AddDays(-1);
                    Logger.Debug($"Added Bis as {input[i].Bis} for {input[i].BurstelleKey}");
                }
            }
        }

        /// <summary>
        /// Only the start year of the range selects the BUR position.
        /// </summary>
        public IBurEmployment GetBURstelle(int stelleKey, IRange<DateTime> date)
        {
            return _modelConverter.Convert(BURStelle.GetLetzteBurStelle(stelleKey, date.Start.Year));
        }

        /// <summary>
        /// Collects the BUR positions of all the employee's positions that match the date and
        /// returns the one with the latest Von.
        /// </summary>
        public IBurEmployment FindBurStelle(int mitarbeiterKey, DateTime date)
        {
            var burStellenList = new List<sal_burstelle>();
            foreach (var stelle in GetStellen(mitarbeiterKey))
            {
                burStellenList.AddRange(BURStelle.FindBurStellen(stelle.Id, date));
            }

            var burstelle = burStellenList.OrderBy(x => x.Von).LastOrDefault();
            if (burstelle == null)
            {
                // With no match, falls back to the last BUR position of the employee's last
                // position up to the previous-year range in InputParams.
                burstelle = BURStelle.GetLetzteBurStelle(GetLetzteStelleBisJahr(mitarbeiterKey, InputParams.VorJahrDate).Id, InputParams.VorJahrDate.End.Year);
            }

            return _modelConverter.Convert(burstelle);
        }

        public QstData GetQstData(int mitarbeiter)
        {
            return _qstData.Get(mitarbeiter);
        }

        /// <summary>
        /// The cache key holds only the employee and the start year, so a later call with another
        /// range in the same year returns the list cached by the first call.
        /// </summary>
        public List<QstSalaryExtended> GetQstSalaries(int mitarbeiterKey, IRange<DateTime> date)
        {
            var key = new QstSalaryKey(mitarbeiterKey, date.Start.Year);
            if (_qstSalaryData.TryGetValue(key, out var qstSalaries))
            {
                return qstSalaries;
            }

            var query = QstSalariesQuery(date, mitarbeiterKey);
            var response = XpoDefault.Session.ExecuteQueryWithMetadata(query);

            var result = GetQstSalaryExtendedFromQuery(response, mitarbeiterKey);
            // Add follows the TryGetValue miss, so the key is not present yet when it is stored.
            _qstSalaryData.Add(key, result);
            return result;
        }
    }
}
