/*
 * Builds a per-run recap of salary journal amounts, one row per salary code, totalled across a
 * chosen set of employees. AddParameters stores the run, the salary code range and the amount
 * range. PrepareMitarbeiterList sets the employee keys and, when asked to, narrows them to
 * employees with a payout in that run. Because of that, AddParameters must come first, since the
 * payout check reads the run key. BuildQuery turns these values into a parameterised SELECT, Map
 * copies each row, and PostProcessList merges the rows of each salary code into a single total.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Commons.Extensions;
using Dapper;
using NLog;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;
using static Commons.Language;
using ConfigDaoV2 = Payroll.DataAccess.DaoV2.ConfigDaoV2;

namespace Payroll.DataAccess.Reports.DataProviders.LohnlaufJournalRekap
{
    public class LohnlaufJournalRekapDapperDataProvider :
        BaseReportDataProvider<LohnlaufJournalRekapModel, LohnlaufJournalRekapEntity>
    {
        /// <summary>
        /// NLog logger for this class; it is used only for the debug trace of the payout filter.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly MitarbeiterDaoV2 _mitarbeiterDao;
        private int? _lohnLauf;
        /// <summary>
        /// Employee keys for the EmplKey IN filter; a null or empty list means the query matches
        /// only rows with EmplKey 0.
        /// </summary>
        private List<int> _mitarbeiterList;
        private int? _vonLoa;
        private int? _bisLoa;
        private double? _vonBetrag;
        private double? _bisBetrag;

        public LohnlaufJournalRekapDapperDataProvider(Commons.API.Service.IConnectionProvider connectionProvider,
            MitarbeiterDaoV2 mitarbeiterDao, ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDao) : base(
            connectionProvider, reportsLabelDao, configDao)
        {
            _mitarbeiterDao = mitarbeiterDao;
        }

        /// <summary>
        /// Stores all filters and the language and returns this for chaining; the lohnLauf value
        /// must not be null, because BuildQuery reads _lohnLauf.Value.
        /// </summary>
        public LohnlaufJournalRekapDapperDataProvider AddParameters(int? lohnLauf, int? vonLoa, int? bisLoa,
            double? vonBetrag, double? bisBetrag, Commons.Language language)
        {
            _lohnLauf = lohnLauf;
            _vonLoa = vonLoa;
            _bisLoa = bisLoa;
            _vonBetrag = vonBetrag;
            _bisBetrag = bisBetrag;

            Language = language;

            return this;
        }

        /// <summary>
        /// Sets the employee selection. When nurMitAuszahlung is true, the list is intersected with
        /// the employees that have a payout in the stored run. That reads _lohnLauf.Value, so
        /// calling this before AddParameters throws InvalidOperationException.
        /// </summary>
        public LohnlaufJournalRekapDapperDataProvider PrepareMitarbeiterList(bool nurMitAuszahlung,
            List<int> mitarbeiterList)
        {
            _mitarbeiterList = mitarbeiterList;

            if (nurMitAuszahlung)
            {
                using System.Data.IDbConnection db = ((Commons.API.Service.IConnectionProviderSqlClient)ConnectionProvider).GetDbConnection(Commons.API.Service.Database.Mandant);

                Logger.Debug("Nur mit Auszahlung ausgewählt");
                var mitAuszahlung = _mitarbeiterDao.GetAktiveMitarbeiterMitAuszahlung(db, _lohnLauf.Value)
                    .ToList();
                Logger.Debug("Mitarbeiter mit auszahlung:" + string.Join(",", mitAuszahlung));

                // Intersect keeps the order of the caller's list and drops duplicates, so for
                // example [5, 3, 5, 9] with payouts {3, 5} becomes [5, 3]; a null caller list
                // throws ArgumentNullException here.
                var intersect = _mitarbeiterList.Intersect(mitAuszahlung);

                Logger.Debug("Intersection mit auswahl:" + string.Join(",", intersect));

                _mitarbeiterList = intersect.ToList();
            }
            else
            {
                _mitarbeiterList = mitarbeiterList;
            }

            return this;
        }

        /// <summary>
        /// Collapses the rows to one per SalCodeKey, ordered by that key. Unit, rate and amount are
        /// summed, and the other fields come from the group's first row. Example: two rows for code
        /// 1000 with amounts 50 and 70 become one row with amount 120.
        /// </summary>
        protected override (List<LohnlaufJournalRekapModel> list, Dictionary<string, object> formattedParams)
            PostProcessList(List<LohnlaufJournalRekapModel> list, Dictionary<string, object> formattedParams)
        {
            var newList = list.GroupBy(x => x.SalCodeKey)
                .Select(grp => new LohnlaufJournalRekapModel()
                {
                    SalaryStatementUnit = grp.Sum(x => x.SalaryStatementUnit),
                    SalaryStatementRate = grp.Sum(x => x.SalaryStatementRate),
                    SalaryStatementAmount = grp.Sum(x => x.SalaryStatementAmount),
                    SalCodeKey = grp.First().SalCodeKey,
                    ParRunKey = grp.First().ParRunKey,
                    SalCodeCaption = grp.First().SalCodeCaption,
                    SalCodeInvisible = grp.First().SalCodeInvisible
                }).OrderBy(x => x.SalCodeKey).ToList().OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey));

            return (newList.ToList(), formattedParams);
        }

        /// <summary>
        /// Requires a run key, so _lohnLauf.Value throws if it is null; every other filter is
        /// optional.
        /// </summary>
        protected override (string, DynamicParameters) BuildQuery()
        {
            var query = $"SELECT * FROM {typeof(LohnlaufJournalRekapEntity).GetTableName()} WHERE ParRunKey = @ParRunKey";

            var parameters = new Dictionary<string, object>
            {
                { "@ParRunKey", _lohnLauf.Value }
            };

            // An empty IN list cannot be written in SQL, so an empty selection is expressed as IN
            // (0) instead.
            if (_mitarbeiterList.IsNullOrEmpty())
            {
                query += " AND EmplKey IN (0)";
            }
            else
            {
                // Dapper expands a list parameter after IN into one parameter per element.
                query += " AND EmplKey IN @MitarbeiterKeys";
                parameters.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // A lower salary code bound of 0 or less means no range filter. The upper bound is
            // only checked inside this branch, so von 0 with bis 500 filters nothing, and von 100
            // with no bis means 100 and above.
            if (_vonLoa.HasValue && _vonLoa.Value > 0)
            {
                query += " AND (SalCodeKey >= @VonLoa)";
                parameters.Add("@VonLoa", _vonLoa.Value);

                if (_bisLoa.HasValue && _bisLoa.Value > 0)
                {
                    query += " AND (SalCodeKey <= @BisLoa)";
                    parameters.Add("@BisLoa", _bisLoa.Value);
                }
            }

            // The amount range is applied only when both bounds are present, and both bounds are
            // inclusive.
            if (_vonBetrag.HasValue && _bisBetrag.HasValue)
            {
                query +=
                    " AND (SalaryStatementAmount >= @VonBetrag  AND SalaryStatementAmount <= @BisBetrag)";
                parameters.Add("@VonBetrag", _vonBetrag.Value);
                parameters.Add("@BisBetrag", _bisBetrag.Value);
            }

            parameters.Add("@LohnLauf", _lohnLauf.Value);

            var dynamicParameters = new DynamicParameters(parameters);
            
            return (query, dynamicParameters);
        }

        /// <summary>
        /// Copies one row, including EmplKey, and sets the caption to Get's choice among the four
        /// language caption columns.
        /// </summary>
        protected override LohnlaufJournalRekapModel Map(LohnlaufJournalRekapEntity entity, Commons.Language language)
        {
            return new LohnlaufJournalRekapModel()
            {
                SalaryStatementUnit = entity.SalaryStatementUnit,
                SalaryStatementRate = entity.SalaryStatementRate,
                SalaryStatementAmount = entity.SalaryStatementAmount,
                SalCodeKey = entity.SalCodeKey,
                SalCodeCaption = Get(entity, language, x => x.SalCodeCaptionL1, x => x.SalCodeCaptionL2,
                    x => x.SalCodeCaptionL3, x => x.SalCodeCaptionL4),
                ParRunKey = entity.ParRunKey,
                EmplKey = entity.EmplKey,
                SalCodeInvisible = entity.SalCodeInvisible
            };
        }
    }

    /// <summary>
    /// One journal line before grouping, or one salary code total after PostProcessList.
    /// </summary>
    public class LohnlaufJournalRekapModel
    {
        public double SalaryStatementUnit { get; set; }
        public double SalaryStatementRate { get; set; }
        public double SalaryStatementAmount { get; set; }
        public int SalCodeKey { get; set; }
        public int EmplKey { get; set; }
        public int ParRunKey { get; set; }
        public int SalCodeInvisible { get; set; }
        public string SalCodeCaption { get; set; }

        /// <summary>
        /// Debug text showing the key and the three totals; EmplKey, ParRunKey and the caption are
        /// not included.
        /// </summary>
        public override string ToString()
        {
            return
                $"LohnlaufJournalRekapModel[SalCodeKey:{SalCodeKey}, SalaryStatementAmount:{SalaryStatementAmount},SalaryStatementUnit:{SalaryStatementUnit}, SalaryStatementRate:{SalaryStatementRate}]";
        }
    }
}
