/*
 * Reads accounting-detail rows for one company from the table mapped to FibuDetailEntity, narrows
 * them with optional filters and turns each row into a FibuDetailModel for a report. AddParameters
 * stores the filter values in private fields. The BuildQuery, Map and PostProcessList overrides
 * read that shared state, so AddParameters has to be called before the base class runs them.
 * BuildQuery adds a SQL clause for each filter that is set, and Map copies columns into the model,
 * trimming text and resolving localized captions. PostProcessList then puts the rows in the order
 * of the employee list passed in.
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
using Language = Commons.Language;

namespace Payroll.DataAccess.Reports.DataProviders.FibuDetail
{
    /// <summary>
    /// Report provider whose query rows arrive as FibuDetailEntity and leave as FibuDetailModel,
    /// through the hooks the base class declares.
    /// </summary>
    public class FibuDetailDapperDataProvider 
        : BaseReportDataProvider<FibuDetailModel, FibuDetailEntity>
    {
        /// <summary>
        /// Employee keys used twice: as an IN filter in BuildQuery and as the sort order in
        /// PostProcessList.
        /// </summary>
        private List<int> _mitarbeiterList;
        private IEnumerable<string> _kontoList;
        private IEnumerable<string> _kstList;
        /// <summary>
        /// When this has a value it takes precedence over the date range, and the dates are then
        /// not used at all.
        /// </summary>
        private int? _lohnLauf;
        /// <summary>
        /// Together with _bisDatum this filters on ParRunDate only when both are set and _lohnLauf
        /// is null; if just one date is given, no period filter is applied.
        /// </summary>
        private DateTime? _vonDatum;
        private DateTime? _bisDatum;
        /// <summary>
        /// Salary-code range, applied only when both bounds are set; both ends are inclusive.
        /// </summary>
        private int? _vonLoa;
        private int? _bisLoa;
        /// <summary>
        /// Amount range, applied only when both bounds are set; both ends are inclusive.
        /// </summary>
        private double? _vonBetrag;
        private double? _bisBetrag;
        /// <summary>
        /// The only filter that is always applied; it keeps its default of 0 until AddParameters
        /// assigns it.
        /// </summary>
        private int _firma;

        public FibuDetailDapperDataProvider(
            IConnectionProvider connectionProvider,
            ReportsLabelDaoV2 reportsLabelDao,
            ConfigDaoV2 configDao)
            : base(connectionProvider, reportsLabelDao, configDao)
        {
        }

        /// <summary>
        /// Fluent setter that overwrites every filter field on each call, so a reused instance
        /// keeps nothing from an earlier call. It returns the same instance so the caller can chain
        /// into the base class's execution.
        /// </summary>
        public FibuDetailDapperDataProvider AddParameters(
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
            Language language
        )
        {
            // The language is stored on the inherited property, separately from the filter fields.
            Language = language;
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

        protected override (List<FibuDetailModel> list, Dictionary<string, object> formattedParams) PostProcessList(List<FibuDetailModel> list, Dictionary<string, object> formattedParams)
        {
            // Without an employee list the rows are returned in the order the query produced them.
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // Each row sorts by its EmplKey's position in the list, so for the list [17, 5, 9]
                // all rows for 17 come first, then 5, then 9. OrderBy is stable, so rows for the
                // same employee keep their incoming order. A key missing from the list would get
                // -1 and sort first, but the SQL IN filter already limits rows to listed keys.
                return (list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey)).ToList(), formattedParams);
            }

            return (list, formattedParams);
        }

        protected override (string, DynamicParameters) BuildQuery()
        {
            // @Firma is seeded first because the WHERE clause always references it; every later
            // clause is appended with AND.
            var parameters = new Dictionary<string, object> { { "@Firma", _firma } };

            // The table name comes from the entity type, so the query follows whatever table
            // FibuDetailEntity is mapped to. The WHERE clause is always present, which lets each
            // later filter start with AND.
            var sql = $"SELECT * FROM {typeof(FibuDetailEntity).GetTableName()} WHERE FK_Firma = @Firma ";

            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // Dapper expands IN with an enumerable parameter into one placeholder per element,
                // so the list is passed as a single parameter.
                sql += " AND EmplKey IN @MitarbeiterKeys";
                parameters.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // Precedence: a payroll-run key wins; otherwise a full date range is used; with
            // neither, rows from all runs and dates are returned.
            if (_lohnLauf.HasValue)
            {
                sql += " AND (ParRunKey = @LohnLauf)";
                parameters.Add("@LohnLauf", _lohnLauf.Value);
            }
            else if (_vonDatum.HasValue && _bisDatum.HasValue)
            {
                sql += " AND (ParRunDate >= @VonDate AND ParRunDate <= @BisDate)";
                // Dapper's DynamicParameters strips a leading @ from names, so these unprefixed
                // keys still bind to @VonDate and @BisDate.
                parameters.Add("VonDate", _vonDatum.Value);
                parameters.Add("BisDate", _bisDatum.Value);
            }

            if (_vonLoa.HasValue && _bisLoa.HasValue)
            {
                // Inclusive range on SalCodeKey: for example, 1000 to 1999 matches both 1000 and
                // 1999.
                sql += " AND (SalCodeKey >= @VonLoa AND SalCodeKey <= @BisLoa)";
                parameters.Add("@VonLoa", _vonLoa.Value);
                parameters.Add("@BisLoa", _bisLoa.Value);
            }

            if (_vonBetrag.HasValue && _bisBetrag.HasValue)
            {
                // Inclusive range on the Amount column, compared with the double bounds.
                sql += " AND (Amount >= @VonBetrag AND Amount <= @BisBetrag)";
                parameters.Add("@VonBetrag", _vonBetrag.Value);
                parameters.Add("@BisBetrag", _bisBetrag.Value);
            }

            if (_kontoList.IsNotNullOrEmpty())
            {
                // A row matches if either its Soll or its Haben account number is in the list; the
                // same @AccIds list is used for both columns.
                sql += " AND (FibuSollNo IN @AccIds OR FibuHabenNo IN @AccIds)";
                parameters.Add("@AccIds", _kontoList);
            }

            if (_kstList.IsNotNullOrEmpty())
            {
                // Same either-side rule for cost-center numbers: KstSollNo or KstHabenNo in
                // @CcIds. It is combined with the account filter above by AND.
                sql += " AND (KstSollNo IN @CcIds OR KstHabenNo IN @CcIds)";
                parameters.Add("@CcIds", _kstList);
            }

            // The dictionary is wrapped in DynamicParameters so Dapper can bind both the scalar
            // values and the expanded lists.
            return (sql, new DynamicParameters(parameters));
        }

        /// <summary>
        /// Builds one model per entity. Most text columns go through SecureTrim. Each localized
        /// caption is built by passing the requested language and the four L1–L4 column selectors
        /// to the base Get helper, so adding a caption means supplying all four selectors. Keys,
        /// dates, flags and numeric values are copied unchanged.
        /// </summary>
        protected override FibuDetailModel Map(FibuDetailEntity entity, Language language)
        {
            return new FibuDetailModel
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
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplNo2 = entity.EmplNo2.SecureTrim(),
                EmplNo3 = entity.EmplNo3.SecureTrim(),
                EmplTitleKey = entity.EmplTitleKey,
                EmplTitleShort = entity.EmplTitleShort.SecureTrim(),
                EmplTitle = Get(entity, language, x => x.EmplTitleL1, x => x.EmplTitleL2, x => x.EmplTitleL3, x => x.EmplTitleL4),
                EmplSalutationKey = entity.EmplSalutationKey,
                EmplSalutationShort = entity.EmplSalutationShort.SecureTrim(),
                EmplSalutation = Get(entity, language, x => x.EmplSalutationL1, x => x.EmplSalutationL2, x => x.EmplSalutationL3, x => x.EmplSalutationL4),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplShortName = entity.EmplShortName.SecureTrim(),
                EmplBirthdate = entity.EmplBirthdate,
                EmplNationalID = entity.EmplNationalID.SecureTrim(),
                EmplEntranceDate = entity.EmplEntranceDate,
                EmplLeaveDate = entity.EmplLeaveDate,
                EmplLanguageKey = entity.EmplLanguageKey,
                EmplLanguageShort = entity.EmplLanguageShort.SecureTrim(),
                EmplLanguage = Get(entity, language, x => x.EmplLanguageL1, x => x.EmplLanguageL2, x => x.EmplLanguageL3, x => x.EmplLanguageL4),
                EmplRegisteredAt = entity.EmplRegisteredAt,
                EmplRegisteredFrom = entity.EmplRegisteredFrom,
                EmplModifiedAt = entity.EmplModifiedAt,
                EmplModifiedFrom = entity.EmplModifiedFrom,
                EmplMemo = entity.EmplMemo.SecureTrim(),
                EmplEMail = entity.EmplEMail.SecureTrim(),
                EmplMobilePhoneNo = entity.EmplMobilePhoneNo.SecureTrim(),
                EmplNativeLanguageKey = entity.EmplNativeLanguageKey,
                EmplNativeLanguageShort = entity.EmplNativeLanguageShort.SecureTrim(),
                EmplNativeLanguage = Get(entity, language, x => x.EmplNativeLanguageL1, x => x.EmplNativeLanguageL2, x => x.EmplNativeLanguageL3, x => x.EmplNativeLanguageL4),
                EmplInfoField1 = entity.EmplInfoField1.SecureTrim(),
                EmplInfoField2 = entity.EmplInfoField2.SecureTrim(),
                EmplInfoField3 = entity.EmplInfoField3.SecureTrim(),
                EmplInfoField4 = entity.EmplInfoField4.SecureTrim(),
                EmplInfoField5 = entity.EmplInfoField5.SecureTrim(),
                EmplInfoField6 = entity.EmplInfoField6.SecureTrim(),
                EmplAddress = entity.EmplAddress.SecureTrim(),
                EmplAddressLine2 = entity.EmplAddressLine2.SecureTrim(),
                EmplPhone1 = entity.EmplPhone1.SecureTrim(),
                EmplPhone2 = entity.EmplPhone2.SecureTrim(),
                EmplCityKey = entity.EmplCityKey,
                EmplZIP = entity.EmplZIP.SecureTrim(),
                EmplCity = entity.EmplCity.SecureTrim(),
                EmplState = entity.EmplState.SecureTrim(),
                EmplCountry = entity.EmplCountry.SecureTrim(),
                EmplTechnicalEntrance = entity.EmplTechnicalEntrance,
                JobKey = entity.JobKey,
                JobShort = entity.JobShort.SecureTrim(),
                Job = Get(entity, language, x => x.JobL1, x => x.JobL2, x => x.JobL3, x => x.JobL4),
                JobIsDefault = entity.JobIsDefault,
                JobActive = entity.JobActive,
                JobPositionKey = entity.JobPositionKey,
                JobPositionShort = entity.JobPositionShort.SecureTrim(),
                JobPosition = Get(entity, language, x => x.JobPositionL1, x => x.JobPositionL2, x => x.JobPositionL3, x => x.JobPositionL4),
                JobHeadPositionKey = entity.JobHeadPositionKey,
                JobHeadPositionShort = entity.JobHeadPositionShort.SecureTrim(),
                JobHeadPosition = Get(entity, language, x => x.JobHeadPositionL1, x => x.JobHeadPositionL2, x => x.JobHeadPositionL3, x => x.JobHeadPositionL4),
                JobDepartmentKey = entity.JobDepartmentKey,
                JobDepartmentNr = entity.JobDepartmentNr.SecureTrim(),
                JobDepartment = Get(entity, language, x => x.JobDepartmentL1, x => x.JobDepartmentL2, x => x.JobDepartmentL3, x => x.JobDepartmentL4),
                JobWorkCityKey = entity.JobWorkCityKey,
                JobWorkZip = entity.JobWorkZip.SecureTrim(),
                JobWorkCity = entity.JobWorkCity.SecureTrim(),
                JobWorkState = entity.JobWorkState.SecureTrim(),
                JobWorkZipCountry = entity.JobWorkZipCountry.SecureTrim(),
                JobWorkAddress = entity.JobWorkAddress.SecureTrim(),
                JobWorkAddition = entity.JobWorkAddition.SecureTrim(),
                JobEntranceDate = entity.JobEntranceDate,
                JobLeaveDate = entity.JobLeaveDate,
                JobWorkload = entity.JobWorkload,
                JobInfoField1 = entity.JobInfoField1.SecureTrim(),
                JobInfoField2 = entity.JobInfoField2.SecureTrim(),
                JobInfoField3 = entity.JobInfoField3.SecureTrim(),
                JobInfoField4 = entity.JobInfoField4.SecureTrim(),
                JobInfoField5 = entity.JobInfoField5.SecureTrim(),
                JobInfoField6 = entity.JobInfoField6.SecureTrim(),
                JobInfoField7 = entity.JobInfoField7.SecureTrim(),
                JobInfoField8 = entity.JobInfoField8.SecureTrim(),
                JobInfoField9 = entity.JobInfoField9.SecureTrim(),
                JobInfoField10 = entity.JobInfoField10.SecureTrim(),
                JobRegisteredAt = entity.JobRegisteredAt,
                JobRegisteredFrom = entity.JobRegisteredFrom,
                JobModifiedAt = entity.JobModifiedAt,
                JobModifiedFrom = entity.JobModifiedFrom,
                JobNetCalculation = entity.JobNetCalculation,
                JobNetKey = entity.JobNetKey,
                JobNetAmount = entity.JobNetAmount,
                JobClassificationKey = entity.JobClassificationKey,
                JobClassificationShortName = entity.JobClassificationShortName.SecureTrim(),
                JobClassification = Get(entity, language, x => x.JobClassificationL1, x => x.JobClassificationL2, x => x.JobClassificationL3, x => x.JobClassificationL4),
                JobClassificationYearSalary = entity.JobClassificationYearSalary,
                JobMajorJob = entity.JobMajorJob,
                JobSort = entity.JobSort,
                JobYearSalary = entity.JobYearSalary,
                ParRunKey = entity.ParRunKey,
                ParRunCreateDate = entity.ParRunCreateDate,
                ParRunDate = entity.ParRunDate,
                ParRunCorrDate = entity.ParRunCorrDate,
                ParRunSignDate = entity.ParRunSignDate,
                ParRunChargeDate = entity.ParRunChargeDate,
                ParRunAccountingDate = entity.ParRunAccountingDate,
                PersonMutationDefaultDate = entity.PersonMutationDefaultDate,
                ParRunUserName = entity.ParRunUserName.SecureTrim(),
                ParRunSystemDate = entity.ParRunSystemDate,
                ParRunAffixUserName = entity.ParRunAffixUserName,
                ParRunAffixDate = entity.ParRunAffixDate,
                ParYearAffixUserName = entity.ParYearAffixUserName,
                ParYearAffixDate = entity.ParYearAffixDate,
                ParRunIsActiv = entity.ParRunIsActiv,
                ParRunIsLocked = entity.ParRunIsLocked,
                ParRunDiffCode = entity.ParRunDiffCode,
                SalCodeKey = entity.SalCodeKey,
                SalCodeCaption = Get(entity, language, x => x.SalCodeCaptionL1, x => x.SalCodeCaptionL2, x => x.SalCodeCaptionL3, x => x.SalCodeCaptionL4),
                SalCodeSalaryStatementSum = entity.SalCodeSalaryStatementSum,
                SalCodeSalaryStatementUnit = entity.SalCodeSalaryStatementUnit,
                SalCodeSalaryStatementRate = entity.SalCodeSalaryStatementRate,
                SalCodeInvisible = entity.SalCodeInvisible,
                AccDate = entity.AccDate,
                AccFixed = entity.AccFixed,
                AccExported = entity.AccExported.SecureTrim(),
                AccErrorCode = entity.AccErrorCode,
                AccDescription = entity.AccDescription.SecureTrim(),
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
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity.SecureTrim()
            };
        }
    }
}
