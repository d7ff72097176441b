/*
 * Report data provider that turns payroll posting rows of one company into
 * FibuDetailmitKST_S3S4_Model objects. AddParameters stores the filters and the language in
 * instance fields. BuildQuery then reads those fields to compose a parameterized SQL SELECT,
 * PostProcessList reorders the mapped rows, and Map converts each entity row into a model.
 * AddParameters therefore has to run before a query is built, because every later step reads the
 * state it sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;

namespace Payroll.DataAccess.Reports.DataProviders.FibuDetailmitKST_S3S4
{

    /// <summary>
    /// The base class supplies the connection, label and config access; this class supplies only
    /// the query, the reordering and the entity-to-model mapping.
    /// </summary>
    public class FibuDetailmitKST_S3S4_DapperDataProvider : BaseReportDataProvider<FibuDetailmitKST_S3S4_Model, FibuDetailmitKST_S3S4_Entity>
    {
        /// <summary>
        /// Employee keys used twice: as an IN filter in BuildQuery and as the display order in
        /// PostProcessList.
        /// </summary>
        private List<int> _mitarbeiterList;
        /// <summary>
        /// When set, the run key overrides the von/bis date range completely.
        /// </summary>
        private int? _lohnLauf;
        private DateTime? _vonDatum;
        private DateTime? _bisDatum;
        private int? _vonLoa;
        private int? _bisLoa;
        private double? _vonBetrag;
        private double? _bisBetrag;
        /// <summary>
        /// The company filter is the only condition that is always in the query.
        /// </summary>
        private int _firma;
        private IEnumerable<string> _kontoList;
        private IEnumerable<string> _kstList;

        public FibuDetailmitKST_S3S4_DapperDataProvider(IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDao) : base(connectionProvider, reportsLabelDao, configDao)
        {
        }

        /// <summary>
        /// Each call overwrites all filter fields and returns the same instance, so it can be
        /// chained. A nullable bound left null turns off its whole range filter, even if the other
        /// bound is set.
        /// </summary>
        public FibuDetailmitKST_S3S4_DapperDataProvider AddParameters(List<int> mitarbeiterList, int? lohnLauf, DateTime? vonDatum, DateTime? bisDatum, int? vonLoa,
            int? bisLoa, double? vonBetrag, double? bisBetrag, IEnumerable<string> kontoList, IEnumerable<string> kstList, int firma, Language language)
        {
            Language = language;
            _mitarbeiterList = mitarbeiterList;
            _lohnLauf = lohnLauf;
            _vonDatum = vonDatum;
            _bisDatum = bisDatum;
            _vonLoa = vonLoa;
            _bisLoa = bisLoa;
            _vonBetrag = vonBetrag;
            _bisBetrag = bisBetrag;
            _firma = firma;
            _kontoList = kontoList;
            _kstList = kstList;

            return this;
        }

        protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            var formattedParams = new Dictionary<string, object>
            {
                {"@Firma", _firma}
            };
            var query = $"SELECT * FROM {typeof(FibuDetailmitKST_S3S4_Entity).GetTableName()} " +
                        $"WHERE FK_Firma = @Firma ";

            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                query += " AND EmplKey IN @MitarbeiterKeys";
                formattedParams.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // The date range is used only when no run key is given and both dates are present. A
            // run key plus dates filters by run key alone, and a single date adds no date
            // condition.
            if (_lohnLauf.HasValue)
            {
                query += " AND (ParRunKey = @LohnLauf)";
                formattedParams.Add("@LohnLauf", _lohnLauf.Value);
            }
            else if (_vonDatum.HasValue && _bisDatum.HasValue)
            {
                query += " AND (ParRunDate >= @VonDate AND ParRunDate <= @BisDate)";
                formattedParams.Add("VonDate", _vonDatum.Value);
                formattedParams.Add("BisDate", _bisDatum.Value);
            }

            // Both bounds are inclusive: VonLoa 1000 and BisLoa 1999 keep SalCodeKey 1000 through
            // 1999, and equal bounds select exactly one code.
            if (_vonLoa.HasValue && _bisLoa.HasValue)
            {
                query += " AND (SalCodeKey >= @VonLoa AND SalCodeKey <= @BisLoa)";
                formattedParams.Add("@VonLoa", _vonLoa.Value);
                formattedParams.Add("@BisLoa", _bisLoa.Value);
            }

            // Amount is compared as a double, so an equal von/bis pair matches only amounts that
            // are exactly equal as stored.
            if (_vonBetrag.HasValue && _bisBetrag.HasValue)
            {
                query += " AND (Amount >= @VonBetrag AND Amount <= @BisBetrag)";
                formattedParams.Add("@VonBetrag", _vonBetrag.Value);
                formattedParams.Add("@BisBetrag", _bisBetrag.Value);
            }


            // The same @AccIds list is tested against both account columns, so a row matches when
            // either FibuSollNo or FibuHabenNo is in the list.
            if (_kontoList.IsNotNullOrEmpty())
            {
                query += " AND (FibuSollNo IN @AccIds OR FibuHabenNo IN @AccIds)";
                formattedParams.Add("@AccIds", _kontoList);
            }

            // Same either-side rule as the account filter, applied to KstSollNo and KstHabenNo.
            if (_kstList.IsNotNullOrEmpty())
            {
                query += " AND (KstSollNo IN @CcIds OR KstHabenNo IN @CcIds)";
                formattedParams.Add("@CcIds", _kstList);
            }

            return (query, new DynamicParameters(formattedParams));
        }

        /// <summary>
        /// When employee keys were given, rows follow the caller's key order instead of database
        /// order. For the list [42, 7], all rows of 42 come before those of 7. OrderBy is stable,
        /// so rows of one employee keep their original relative order. A key missing from the list
        /// would get IndexOf -1 and sort first, but BuildQuery has already filtered on the same
        /// list. Each row costs one linear IndexOf scan.
        /// </summary>
        protected override (List<FibuDetailmitKST_S3S4_Model> list, Dictionary<string, object> formattedParams) PostProcessList(List<FibuDetailmitKST_S3S4_Model> list, Dictionary<string, object> formattedParams)
        {
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                return (list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey)).ToList(), formattedParams);
            }

            return (list, formattedParams);
        }

        /// <summary>
        /// Copies keys, amounts, factors and flags as they are and trims each number string with
        /// SecureTrim. Each label is built by the base Get from the entity, the language and that
        /// field's four L1–L4 selectors.
        /// </summary>
        protected override FibuDetailmitKST_S3S4_Model Map(FibuDetailmitKST_S3S4_Entity entity, Language language)
        {
            return new FibuDetailmitKST_S3S4_Model()
            {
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
                View3SollValue = entity.View3SollValue,
                View3HabenValue = entity.View3HabenValue,
                View4SollValue = entity.View4SollValue,
                View4HabenValue = entity.View4HabenValue,
                SHFaktor = entity.SHFaktor,
                FibuSollView3Active = entity.FibuSollView3Active,
                FibuHabenView4Active = entity.FibuHabenView4Active,
            };
        }

    }

    /// <summary>
    /// Flat report row produced by Map, one instance per entity row, carrying keys, trimmed numbers
    /// and labels for the Fibu, Kst, View3 and View4 sides.
    /// </summary>
    public class FibuDetailmitKST_S3S4_Model
    {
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
        /// <summary>
        /// Also the sort key used by PostProcessList.
        /// </summary>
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
        /// <summary>
        /// Copied unchanged from the entity; Map applies no arithmetic to it or to Amount.
        /// </summary>
        public int SHFaktor { get; set; }
        public int FibuSollView3Active { get; set; }
        public int FibuSollView4Active { get; set; }
        public int FibuHabenView3Active { get; set; }
        public int FibuHabenView4Active { get; set; }
    }
}
