/*
 * Builds a filtered SELECT over the table mapped to FibuDetailohneKSTEntity and maps each entity
 * row to a FibuDetailohneKSTModel with trimmed numbers and language-dependent texts. It then
 * reorders the result to follow a given employee list. AddParameters stores the filter values in
 * instance fields. BuildQuery, PostProcessList and Map are overrides of BaseReportDataProvider
 * that read those fields and the language. The filters are combined with AND, and an unset
 * optional filter simply adds no condition.
 */
using Commons;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;
using Payroll.DataAccess.DaoV2;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.FibuDetailohneKST
{
    public class FibuDetailohneKSTDapperDataProvider : BaseReportDataProvider<FibuDetailohneKSTModel, FibuDetailohneKSTEntity>
    {
        /// <summary>
        /// Holds the employee keys used both as an IN filter and as the sort order for results.
        /// Null or empty means no employee filter and no reordering.
        /// </summary>
        private List<int> _mitarbeiterList = null;
        /// <summary>
        /// When set, selects a single payroll run and makes the date range below ineffective.
        /// </summary>
        private int? _lohnLauf = null;
        private DateTime? _vonDatum = null;
        private DateTime? _bisDatum = null;
        private int? _vonLoa = null;
        private int? _bisLoa = null;
        private double? _vonBetrag = null;
        private double? _bisBetrag = null;
        /// <summary>
        /// Always part of the WHERE clause. Until AddParameters runs it stays 0, so the query
        /// matches FK_Firma = 0.
        /// </summary>
        private int _firma = 0;
        private IEnumerable<string> _kontoList = null;
        private IEnumerable<string> _kstList = null;

        public FibuDetailohneKSTDapperDataProvider(IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDao)
            : base(connectionProvider, reportsLabelDao, configDao) { }

        /// <summary>
        /// Replaces every filter field and the language on each call, so values from an earlier
        /// call do not carry over. It returns the same instance for chaining. Each range filter
        /// takes effect only when both of its bounds are given.
        /// </summary>
        public FibuDetailohneKSTDapperDataProvider AddParameters(
            List<int> mitarbeiterList,
            int? lohnLauf,
            DateTime? vonDatum,
            DateTime? bisDatum,
            int? vonLoa,
            int? bisLoa,
            double? vonBetrag,
            double? bisBetrag,
            IEnumerable<string> kontoList,
            IEnumerable<string> kstList,
            int firma,
            Language language)
        {
            this.Language = language;
            _mitarbeiterList = mitarbeiterList;
            _lohnLauf = lohnLauf;
            _vonDatum = vonDatum;
            _bisDatum = bisDatum;
            _vonLoa = vonLoa;
            _bisLoa = bisLoa;
            _vonBetrag = vonBetrag;
            _bisBetrag = bisBetrag;
            _kontoList = kontoList;
            _kstList = kstList;
            _firma = firma;
            return this;
        }

        protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            var param = new Dictionary<string, object>
            {
                {"@Firma", _firma}
            };
            // Starting with a fixed condition lets each optional filter append with a leading AND
            // without tracking whether it is the first one.
            string sql = $"SELECT * FROM {typeof(FibuDetailohneKSTEntity).GetTableName()} WHERE FK_Firma = @Firma ";
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // Dapper expands an enumerable parameter used with IN into individual values. For
                // example, keys [7, 3] become two parameters in the list.
                sql += " AND EmplKey IN @MitarbeiterKeys";
                param.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // A run key takes precedence: if _lohnLauf has a value, any von/bis dates are ignored.
            // A date range with only one bound adds no date condition at all.
            if (_lohnLauf.HasValue)
            {
                sql += " AND (ParRunKey = @LohnLauf)";
                param.Add("@LohnLauf", _lohnLauf.Value);
            }
            else if (_vonDatum.HasValue && _bisDatum.HasValue)
            {
                sql += " AND (ParRunDate >= @VonDate AND ParRunDate <= @BisDate)";
                param.Add("VonDate", _vonDatum.Value);
                param.Add("BisDate", _bisDatum.Value);
            }

            if (_vonLoa.HasValue && _bisLoa.HasValue)
            {
                // Bounds are inclusive, so VonLoa 100 and BisLoa 200 keep salary codes 100 and 200
                // themselves.
                sql += " AND (SalCodeKey >= @VonLoa AND SalCodeKey <= @BisLoa)";
                param.Add("@VonLoa", _vonLoa.Value);
                param.Add("@BisLoa", _bisLoa.Value);
            }

            if (_vonBetrag.HasValue && _bisBetrag.HasValue)
            {
                // Inclusive on both ends as well. A range given with only one bound is ignored,
                // not treated as open-ended.
                sql += " AND (Amount >= @VonBetrag AND Amount <= @BisBetrag)";
                param.Add("@VonBetrag", _vonBetrag.Value);
                param.Add("@BisBetrag", _bisBetrag.Value);
            }

            if (_kontoList.IsNotNullOrEmpty())
            {
                // A row matches when the account is on either the Soll or the Haben side. The same
                // list parameter is referenced twice.
                sql += " AND (FibuSollNo IN @AccIds OR FibuHabenNo IN @AccIds)";
                param.Add("@AccIds", _kontoList);
            }

            if (_kstList.IsNotNullOrEmpty())
            {
                // The same either-side rule applies to cost centres. This filter is independent of
                // the account filter, so with both set a row must satisfy each.
                sql += " AND (KstSollNo IN @CcIds OR KstHabenNo IN @CcIds)";
                param.Add("@CcIds", _kstList);
            }

            return (sql, new DynamicParameters(param));
        }

        /// <summary>
        /// Sorts rows by each EmplKey's position in _mitarbeiterList; for example, list [7, 3] puts
        /// all rows of employee 7 before those of employee 3. OrderBy is stable, so rows of one
        /// employee keep the order the query returned. IndexOf scans the list for each row, so the
        /// cost grows with rows times list length.
        /// </summary>
        protected override (List<FibuDetailohneKSTModel> list, Dictionary<string, object> formattedParams) PostProcessList(List<FibuDetailohneKSTModel> list, Dictionary<string, object> formattedParams)
        {
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                return (list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey)).ToList(), formattedParams);
            }

            return (list, formattedParams);
        }

        /// <summary>
        /// Copies the integer keys, Amount, SHFaktor and flags unchanged. Strings such as the
        /// numbers and client fields go through SecureTrim. Each label text is built by passing the
        /// language and its four L1 to L4 columns to the base Get.
        /// </summary>
        protected override FibuDetailohneKSTModel Map(FibuDetailohneKSTEntity entity, Language language)
        {
            return new FibuDetailohneKSTModel
            {
                FK_Firma = entity.FK_Firma,
                FibuSollKey = entity.FibuSollKey,
                FibuHabenKey = entity.FibuHabenKey,
                Amount = entity.Amount,
                KstSollKey = entity.KstSollKey,
                KstHabenKey = entity.KstHabenKey,
                FibuSollNo = entity.FibuSollNo.SecureTrim(),
                FibuSoll = Get(entity, language, x => x.FibuSollL1, x => x.FibuSollL2, x => x.FibuSollL3, x => x.FibuSollL4),
                FibuHabenNo = entity.FibuHabenNo.SecureTrim(),
                FibuHaben = Get(entity, language, x => x.FibuHabenL1, x => x.FibuHabenL2, x => x.FibuHabenL3, x => x.FibuHabenL4),
                KstSollNo = entity.KstSollNo.SecureTrim(),
                KstSoll = Get(entity, language, x => x.KstSollL1, x => x.KstSollL2, x => x.KstSollL3, x => x.KstSollL4),
                KstHabenNo = entity.KstHabenNo.SecureTrim(),
                KstHaben = Get(entity, language, x => x.KstHabenL1, x => x.KstHabenL2, x => x.KstHabenL3, x => x.KstHabenL4),
                EmplKey = entity.EmplKey,
                View3HabenKey = entity.View3HabenKey,
                View3HabenNo = entity.View3HabenNo.SecureTrim(),
                View3Haben = Get(entity, language, x => x.View3HabenL1, x => x.View3HabenL2, x => x.View3HabenL3, x => x.View3HabenL4),
                View3SollKey = entity.View3SollKey,
                View3SollNo = entity.View3SollNo.SecureTrim(),
                View3Soll = Get(entity, language, x => x.View3SollL1, x => x.View3SollL2, x => x.View3SollL3, x => x.View3SollL4),
                View4HabenKey = entity.View4HabenKey,
                View4HabenNo = entity.View4HabenNo.SecureTrim(),
                View4Haben = Get(entity, language, x => x.View4HabenL1, x => x.View4HabenL2, x => x.View4HabenL3, x => x.View4HabenL4),
                View4SollKey = entity.View4SollKey,
                View4Soll = Get(entity, language, x => x.View4SollL1, x => x.View4SollL2, x => x.View4SollL3, x => x.View4SollL4),
                View3SollValue = entity.View3SollValue.SecureTrim(),
                View3HabenValue = entity.View3HabenValue.SecureTrim(),
                View4SollValue = entity.View4SollValue.SecureTrim(),
                View4HabenValue = entity.View4HabenValue.SecureTrim(),
                SHFaktor = entity.SHFaktor,
                FibuSollView3Active = entity.FibuSollView3Active,
                FibuHabenView4Active = entity.FibuHabenView4Active,
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity
            };
        }
    }

    /// <summary>
    /// One detail row per entity row returned by this provider. Amount is a double, and the string
    /// numbers are the trimmed values set in Map.
    /// </summary>
    public class FibuDetailohneKSTModel
    {
        public int FK_Firma { get; set; }
        public int FibuSollKey { get; set; }
        public int FibuHabenKey { get; set; }
        public double Amount { get; set; }
        public int KstSollKey { get; set; }
        public int KstHabenKey { get; set; }
        public string FibuSollNo { get; set; }
        public string FibuSoll { get; set; }
        public string FibuHabenNo { get; set; }
        public string FibuHaben { get; set; }
        public string KstSollNo { get; set; }
        public string KstSoll { get; set; }
        public string KstHabenNo { get; set; }
        public string KstHaben { get; set; }
        public int EmplKey { get; set; }
        public int View3HabenKey { get; set; }
        public string View3HabenNo { get; set; }
        public string View3Haben { get; set; }
        public int View3SollKey { get; set; }
        public string View3SollNo { get; set; }
        public string View3Soll { get; set; }
        public int View4HabenKey { get; set; }
        public string View4HabenNo { get; set; }
        public string View4Haben { get; set; }
        public int View4SollKey { get; set; }
        public string View4SollNo { get; set; }
        public string View4Soll { get; set; }
        public string View3SollValue { get; set; }
        public string View3HabenValue { get; set; }
        public string View4SollValue { get; set; }
        public string View4HabenValue { get; set; }

        //Flip Factors
        public int SHFaktor { get; set; }
        public int FibuSollView3Active { get; set; }
        public int FibuSollView4Active { get; set; } = 0;
        public int FibuHabenView3Active { get; set; }
        public int FibuHabenView4Active { get; set; }

        //Firma PrintInfo
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
    }
}
