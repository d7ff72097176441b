/*
 * Builds a report list of salary codes (Lohnarten) for one company, optionally limited to an
 * inclusive range of salary code keys. When the provider is constructed, it reads two lookup
 * tables once and caches them in dictionaries keyed by salary code key: the comma-joined basis
 * codes, and the certificate number that GetZiffer derives from each entry. BuildQuery produces
 * the parameterised SELECT from the values stored by AddParameters, so AddParameters has to run
 * before a query is built. Map copies each entity row into a LohnartenModel, and PostProcessList
 * then fills the two fields that come from the cached lookups.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using static Commons.Extensions;
using Dapper;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;
using static Commons.Language;
using ConfigDaoV2 = Payroll.DataAccess.DaoV2.ConfigDaoV2;

namespace Payroll.DataAccess.Reports.DataProviders.Lohnarten
{
    /// <summary>
    /// Report provider whose state comes from two sources: lookups filled once in the constructor,
    /// and filter values that AddParameters may replace between runs.
    /// </summary>
    public class LohnartenDapperDataProvider : BaseReportDataProvider<LohnartenModel, LohnartenEntity>
    {
        /// <summary>
        /// Maps a salary code key to its basis codes as one comma-separated string, built in the
        /// constructor and only read afterwards.
        /// </summary>
        private readonly Dictionary<int, string> _basisLohnarten;
        /// <summary>
        /// Maps a salary code key to the value GetZiffer returns for that code's entry, built once
        /// in the constructor.
        /// </summary>
        private readonly Dictionary<int, string> _salaryCertificateNr;
        /// <summary>
        /// The lower bound of the salary code range; the range filter is only used when _bisLoa
        /// also has a value.
        /// </summary>
        private int? _vonLoa;
        private int? _bisLoa;
        /// <summary>
        /// Company key for the FK_Firma filter; it stays 0 until AddParameters is called.
        /// </summary>
        private int _firma;


        /// <summary>
        /// Both dictionaries are loaded here over one short-lived connection, so every later
        /// PostProcessList call works from this snapshot and not from fresh data.
        /// </summary>
        public LohnartenDapperDataProvider(Commons.API.Service.IConnectionProvider connectionProvider,
            ReportsLabelDaoV2 reportsLabelDao, LohnartIndBasenDaoV2 lohnartIndBasenDaoV2,
            LauweisLoaDaoV2 lauweisLoaDaoV2, ConfigDaoV2 configDao) : base(connectionProvider,
            reportsLabelDao, configDao)
        {
            var lauweisLoaDao = lauweisLoaDaoV2;
            
            using System.Data.IDbConnection db = ((Commons.API.Service.IConnectionProviderSqlClient)connectionProvider).GetDbConnection(Commons.API.Service.Database.Mandant);
            
            // ToDictionary throws ArgumentException if GetAllZiffer returns two entries with the
            // same fk_loa, so this lookup needs at most one row per salary code.
            _salaryCertificateNr = lauweisLoaDao.GetAllZiffer(db).ToDictionary(g => g.fk_loa, g => lauweisLoaDao.GetZiffer(g));
            // The rows are grouped by Fk_Lohnart first, so each key occurs once and ToDictionary
            // cannot meet a duplicate; a code with several basis rows gets all of them in one
            // entry.
            _basisLohnarten = lohnartIndBasenDaoV2.GetBasisLohnarten(db).GroupBy(x => x.Fk_Lohnart).ToDictionary(g => g.Key, g =>
            {
                // Example: rows (100, basis 1) and (100, basis 5) become the entry 100 → "1,5", in
                // the order the DAO returned them.
                var s1 = g.ToList().Select(x => x.Fk_Basis);
                return string.Join(",", s1.ToList());
            });
        }


        /// <summary>
        /// Stores the filters and the report language and returns this, so the call can be chained;
        /// each call overwrites the values from the previous run.
        /// </summary>
        public LohnartenDapperDataProvider AddParameters(int? vonLoa, int? bisLoa, int firma,
            Commons.Language language)
        {
            // Sets the inherited Language, which is the language the caption columns are chosen
            // by.
            Language = language;

            _vonLoa = vonLoa;
            _bisLoa = bisLoa;
            _firma = firma;

            return this;
        }

        /// <summary>
        /// Adds the lookup data to each mapped model in place and returns the same list instance; a
        /// model whose SalCodeKey is absent from a dictionary keeps that field unset, because Map
        /// never assigns it.
        /// </summary>
        protected override (List<LohnartenModel> list, Dictionary<string, object> formattedParams) PostProcessList(
            List<LohnartenModel> list, Dictionary<string, object> formattedParams)
        {
            list.ForEach(x =>
            {
                // SalCodeKey links to both the Fk_Lohnart key and the fk_loa key used when the
                // dictionaries were built.
                if (_basisLohnarten.TryGetValue(x.SalCodeKey, out var basislohnarten))
                {
                    x.BasisLohnarten = basislohnarten;
                }

                if (_salaryCertificateNr.TryGetValue(x.SalCodeKey, out var salaryCertificateNr))
                {
                    x.SalaryCertificateNr = salaryCertificateNr;
                }
            });

            return (list, formattedParams);
        }

        /// <summary>
        /// Always filters on the company; the salary code range is added only when both bounds are
        /// given, so a single bound is ignored and every code of the company is returned.
        /// </summary>
        protected override (string, DynamicParameters) BuildQuery()
        {
            // The table name is derived from the entity type through GetTableName, and SELECT *
            // leaves the mapping of columns onto LohnartenEntity properties to Dapper.
            var query = $"SELECT * FROM {typeof(LohnartenEntity).GetTableName()} WHERE FK_Firma = @Firma";

            var parameters = new Dictionary<string, object>
            {
                { "@Firma", _firma }
            };

            // Both bounds are inclusive: for example von 100 and bis 199 keep codes 100 through
            // 199.
            if (_vonLoa.HasValue && _bisLoa.HasValue)
            {
                query += " AND (SalCodeKey >= @VonLoa AND SalCodeKey <= @BisLoa)";
                parameters.Add("@VonLoa", _vonLoa.Value);
                parameters.Add("@BisLoa", _bisLoa.Value);
            }

            // The values are bound as named parameters and are not concatenated into the SQL text.
            var dynamicParameters = new DynamicParameters(parameters);

            return (query, dynamicParameters);
        }

        /// <summary>
        /// Copies one row into the model. String columns pass through SecureTrim and the other
        /// columns are copied unchanged. The caption is whatever Get returns for the given language
        /// from the four language-specific caption columns. BasisLohnarten and SalaryCertificateNr
        /// are left for PostProcessList to set.
        /// </summary>
        protected override LohnartenModel Map(LohnartenEntity entity,
            Commons.Language language)
        {
            return new LohnartenModel()
            {
                FK_Firma = entity.FK_Firma,
                SalCodeKey = entity.SalCodeKey,
                SalCodeNo = entity.SalCodeNo.SecureTrim(),
                SalCodeCaption = Get(entity, language, x => x.SalCodeCaptionL1, x => x.SalCodeCaptionL2,
                    x => x.SalCodeCaptionL3, x => x.SalCodeCaptionL4),
                SalCodeStatus = entity.SalCodeStatus,
                SalCodeRequiringAHV = entity.SalCodeRequiringAHV,
                SalCodeRequiringALV = entity.SalCodeRequiringALV,
                SalCodeRequiringSUVA = entity.SalCodeRequiringSUVA,
                SalCodeRequiringTax = entity.SalCodeRequiringTax,
                SalCodeRequiringKTG = entity.SalCodeRequiringKTG,
                SalCodeRequiringKK = entity.SalCodeRequiringKK,
                SalCodeRequiringBVG = entity.SalCodeRequiringBVG,
                SalCodeRequiringPK = entity.SalCodeRequiringPK,
                SalCodeSalBase1 = entity.SalCodeSalBase1,
                SalCodeSalBase2 = entity.SalCodeSalBase2,
                SalCodeSalBase3 = entity.SalCodeSalBase3,
                SalCodeRounding = entity.SalCodeRounding,
                SalCodeMultipleInput = entity.SalCodeMultipleInput,
                SalCodeRoundingValue = entity.SalCodeRoundingValue,
                SalCodeAmount = entity.SalCodeAmount,
                SalCodeDeduction = entity.SalCodeDeduction,
                SalCodeCumulatively = entity.SalCodeCumulatively,
                SalCodeNotCalculate = entity.SalCodeNotCalculate,
                SalCodeBenefitThird = entity.SalCodeBenefitThird,
                SalCodeHelpSalCode = entity.SalCodeHelpSalCode,
                SalCodeInvisible = entity.SalCodeInvisible,
                SalCodeAlwaysVisible = entity.SalCodeAlwaysVisible,
                SalCodeDefault = entity.SalCodeDefault,
                SalCodeNetUpCount = entity.SalCodeNetUpCount,
                SalCodeNetUpCountSalCode = entity.SalCodeNetUpCountSalCode,
                SalCodeNetUpCountExactness = entity.SalCodeNetUpCountExactness,
                SalCodeNetUpCountRepetitions = entity.SalCodeNetUpCountRepetitions,
                SalCodeUnitCorrectable = entity.SalCodeUnitCorrectable,
                SalCodeRateCorrectable = entity.SalCodeRateCorrectable,
                SalCodeDescription = entity.SalCodeDescription.SecureTrim(),
                SalCodeUnit = entity.SalCodeUnit.SecureTrim(),
                SalCodePostingFormula = entity.SalCodePostingFormula.SecureTrim(),
                SalCodeRate = entity.SalCodeRate.SecureTrim(),
                SalCodeUnitSalaryStatement = entity.SalCodeUnitSalaryStatement.SecureTrim(),
                SalCodeRateSalaryStatement = entity.SalCodeRateSalaryStatement.SecureTrim(),
                SalCodeLcIndividually = entity.SalCodeLcIndividually.SecureTrim(),
                SalCodeLcField1 = entity.SalCodeLcField1,
                SalCodeLcOperator1 = entity.SalCodeLcOperator1,
                SalCodeLcValue1 = entity.SalCodeLcValue1,
                SalCodeLcRelationship1u2 = entity.SalCodeLcRelationship1u2,
                SalCodeLcField2 = entity.SalCodeLcField2,
                SalCodeLcOperator2 = entity.SalCodeLcOperator2,
                SalCodeLcValue2 = entity.SalCodeLcValue2,
                SalCodeLcField3 = entity.SalCodeLcField3,
                SalCodeLcOperator3 = entity.SalCodeLcOperator3,
                SalCodeLcValue3 = entity.SalCodeLcValue3,
                SalCodeLcRelationship3u4 = entity.SalCodeLcRelationship3u4,
                SalCodeLcField4 = entity.SalCodeLcField4,
                SalCodeLcOperator4 = entity.SalCodeLcOperator4,
                SalCodeLcValue4 = entity.SalCodeLcValue4,
                SalCodeRelationshipJob = entity.SalCodeRelationshipJob,
                SalCodeRelationshipIndividual = entity.SalCodeRelationshipIndividual,
                SalCodePostingInEmpl = entity.SalCodePostingInEmpl,
                SalCodeSalaryStatementSum = entity.SalCodeSalaryStatementSum,
                SalCodeSalaryStatementUnit = entity.SalCodeSalaryStatementUnit.SecureTrim(),
                SalCodeSalaryStatementRate = entity.SalCodeSalaryStatementRate,
                b_pflichtuvgz = entity.b_pflichtuvgz,
                b_BVGRueck = entity.b_BVGRueck,
                FaktorBVG = entity.FaktorBVG,
                QSTKorr = entity.QSTKorr,
                StatistikKuerzel = entity.StatistikKuerzel.SecureTrim(),
                b_basislohnart = entity.b_basislohnart,
                Standard = entity.Standard,
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity.SecureTrim(),
                QstDetail = entity.QstDetail.SecureTrim()
            };
        }
    }

    /// <summary>
    /// Flat row of the salary code report; every property except the last two is filled by Map from
    /// the same-named entity column.
    /// </summary>
    public class LohnartenModel
    {
        public int FK_Firma { get; set; }
        /// <summary>
        /// Key used to look up the basis codes and the certificate number in PostProcessList, and
        /// the column that the range filter compares against.
        /// </summary>
        public int SalCodeKey { get; set; }
        public string SalCodeNo { get; set; }
        /// <summary>
        /// Caption in the report language; it is not taken from one fixed column.
        /// </summary>
        public string SalCodeCaption { get; set; }
        public int SalCodeStatus { get; set; }
        public int SalCodeRequiringAHV { get; set; }
        public int SalCodeRequiringALV { get; set; }
        public int SalCodeRequiringSUVA { get; set; }
        public int SalCodeRequiringTax { get; set; }
        public int SalCodeRequiringKTG { get; set; }
        public int SalCodeRequiringKK { get; set; }
        public int SalCodeRequiringBVG { get; set; }
        public int SalCodeRequiringPK { get; set; }
        public int SalCodeSalBase1 { get; set; }
        public int SalCodeSalBase2 { get; set; }
        public int SalCodeSalBase3 { get; set; }
        public int SalCodeRounding { get; set; }
        public int SalCodeMultipleInput { get; set; }
        public double SalCodeRoundingValue { get; set; }
        public int SalCodeAmount { get; set; }
        public int SalCodeDeduction { get; set; }
        public int SalCodeCumulatively { get; set; }
        public int SalCodeNotCalculate { get; set; }
        public int SalCodeBenefitThird { get; set; }
        public int SalCodeHelpSalCode { get; set; }
        public int SalCodeInvisible { get; set; }
        public int SalCodeAlwaysVisible { get; set; }
        public int SalCodeDefault { get; set; }
        public int SalCodeNetUpCount { get; set; }
        public int SalCodeNetUpCountSalCode { get; set; }
        public double SalCodeNetUpCountExactness { get; set; }
        public int SalCodeNetUpCountRepetitions { get; set; }
        public int SalCodeUnitCorrectable { get; set; }
        public int SalCodeRateCorrectable { get; set; }
        public string SalCodeDescription { get; set; }
        public string SalCodeUnit { get; set; }
        public string SalCodePostingFormula { get; set; }
        public string SalCodeRate { get; set; }
        public string SalCodeUnitSalaryStatement { get; set; }
        public string SalCodeRateSalaryStatement { get; set; }
        public string SalCodeLcIndividually { get; set; }
        public int SalCodeLcField1 { get; set; }
        public int SalCodeLcOperator1 { get; set; }
        public int SalCodeLcValue1 { get; set; }
        public int SalCodeLcRelationship1u2 { get; set; }
        public int SalCodeLcField2 { get; set; }
        public int SalCodeLcOperator2 { get; set; }
        public int SalCodeLcValue2 { get; set; }
        public int SalCodeLcField3 { get; set; }
        public int SalCodeLcOperator3 { get; set; }
        public int SalCodeLcValue3 { get; set; }
        public int SalCodeLcRelationship3u4 { get; set; }
        public int SalCodeLcField4 { get; set; }
        public int SalCodeLcOperator4 { get; set; }
        public int SalCodeLcValue4 { get; set; }
        public int SalCodeRelationshipJob { get; set; }
        public int SalCodeRelationshipIndividual { get; set; }
        public int SalCodePostingInEmpl { get; set; }
        public int SalCodeSalaryStatementSum { get; set; }
        public string SalCodeSalaryStatementUnit { get; set; }
        public string SalCodeSalaryStatementRate { get; set; }
        public int b_pflichtuvgz { get; set; }
        public int b_BVGRueck { get; set; }
        public int FaktorBVG { get; set; }
        public int QSTKorr { get; set; }
        public string StatistikKuerzel { get; set; }
        public int b_basislohnart { get; set; }
        public bool Standard { get; set; }
        public string QstDetail { get; set; }
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
        /// <summary>
        /// Comma-separated basis codes taken from the constructor lookup, for example "1,5"; it
        /// stays null when the code has no basis rows.
        /// </summary>
        public string BasisLohnarten { get; set; }

        /// <summary>
        /// Value from the certificate lookup; it stays null when the code has no entry there.
        /// </summary>
        public string SalaryCertificateNr { get; set; }
    }
}
