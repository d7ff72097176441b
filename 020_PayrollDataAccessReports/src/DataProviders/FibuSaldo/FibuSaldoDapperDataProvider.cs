/*
 * Reads the rows of one report table for one company, narrows them by optional employee, account,
 * amount and payroll run filters, and turns each row into a report model. AddParameters stores the
 * filters and the language in instance fields. BuildQuery reads those fields to build the SQL text
 * and its parameters. PostProcessList reads the employee list again to reorder the result, and Map
 * converts each row. The fields are shared state, so AddParameters has to be called before the
 * query is built; otherwise every filter is null and only the default company value is used.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;
using Commons.API.Service;

namespace Payroll.DataAccess.Reports.DataProviders.FibuSaldo;

/// <summary>
/// Fills in the three hooks of the base report provider: query building, post-processing of the
/// mapped list, and per-row mapping. It keeps the filter values between the call to AddParameters
/// and those hooks, so one instance holds one set of filters at a time.
/// </summary>
public class FibuSaldoDapperDataProvider(
    IConnectionProvider connectionProvider,
    ReportsLabelDaoV2 reportsLabelDao,
    ConfigDaoV2 configDao
) : BaseReportDataProvider<FibuSaldoModel, FibuSaldoEntity>(connectionProvider, reportsLabelDao, configDao)
{
    /// <summary>
    /// Employee keys to filter on. The order of this list also sets the order of the result in
    /// PostProcessList.
    /// </summary>
    private List<int>? _mitarbeiterList;
    /// <summary>
    /// Payroll run key. Null means rows from every run.
    /// </summary>
    private int? _lohnLauf;
    /// <summary>
    /// Account numbers matched against FibuNo. Null or empty means no account filter.
    /// </summary>
    private IEnumerable<string>? _kontoList;
    /// <summary>
    /// Lower bound of the amount range. It is only used when the upper bound is also set.
    /// </summary>
    private double? _vonBetrag;
    /// <summary>
    /// Upper bound of the amount range. It is only used when the lower bound is also set.
    /// </summary>
    private double? _bisBetrag;
    /// <summary>
    /// Company key. Unlike the other filters it is not nullable and is always part of the WHERE
    /// clause, so it is 0 until AddParameters sets it.
    /// </summary>
    private int _firma;
    /// <summary>
    /// Overwrites every filter and the language on each call, so values from an earlier call never
    /// carry over. It returns the same instance so the call can be chained into the report run.
    /// </summary>
    public FibuSaldoDapperDataProvider AddParameters(
        List<int>? mitarbeiterList,
        int? lohnLauf,
        IEnumerable<string>? kontoList,
        double? vonBetrag,
        double? bisBetrag,
        int firma,
        Language language
    )
    {
        Language = language;
        _mitarbeiterList = mitarbeiterList;
        _lohnLauf = lohnLauf;
        _kontoList = kontoList;
        _vonBetrag = vonBetrag;
        _bisBetrag = bisBetrag;
        _firma = firma;
        return this;
    }

    /// <summary>
    /// Starts from the company filter and appends one AND clause for each optional filter that is
    /// set. Each clause gets its own named parameter, so values never enter the SQL text.
    /// </summary>
    protected override (string query, DynamicParameters parameters) BuildQuery()
    {
        // The table name comes from the entity type through the GetTableName extension, so the
        // query always targets the table that FibuSaldoEntity is mapped to.
        var query = $"SELECT * FROM {typeof(FibuSaldoEntity).GetTableName()} WHERE FK_Firma = @Firma";
        // Parameter names here must match the @ names in the SQL text. Each name is added at most
        // once, because every optional clause adds its own name and each clause runs at most once.
        var parameters = new Dictionary<string, object> { { "@Firma", _firma } };

        // A null or empty list adds no clause rather than an empty IN list. Dapper expands IN
        // @MitarbeiterKeys into one parameter per element, so a list of 3 keys becomes three
        // placeholders.
        if (_mitarbeiterList.IsNotNullOrEmpty())
        {
            query += " AND EmplKey IN @MitarbeiterKeys";
            parameters.Add("@MitarbeiterKeys", _mitarbeiterList!);
        }

        // Same pattern as the employee filter: account numbers are matched with an expanded IN
        // list, and a null or empty list leaves accounts unfiltered.
        if (_kontoList.IsNotNullOrEmpty())
        {
            query += " AND (FibuNo IN @AccIds )";
            parameters.Add("@AccIds", _kontoList!);
        }

        // Both bounds must be present. A single bound on its own is silently ignored rather than
        // turned into an open range. Both ends are inclusive: with 100 and 500, rows with Amount
        // 100 and 500 are kept. If the lower bound is larger than the upper bound, no row can
        // match.
        if (_vonBetrag.HasValue && _bisBetrag.HasValue)
        {
            query += " AND (Amount >= @VonBetrag AND Amount <= @BisBetrag)";
            parameters.Add("@VonBetrag", _vonBetrag!.Value);
            parameters.Add("@BisBetrag", _bisBetrag!.Value);
        }

        // Restricts the result to a single payroll run when a run key was given.
        if (_lohnLauf.HasValue)
        {
            query += " AND (ParRunKey = @LohnLauf)";
            parameters.Add("@LohnLauf", _lohnLauf!.Value);
        }

        // The dictionary is handed to DynamicParameters, which Dapper uses to bind each @ name to
        // its value.
        return (query, new DynamicParameters(parameters));
    }

    /// <summary>
    /// When an employee list was given, rows follow the order of that list instead of the database
    /// order. Example: with the list [42, 7, 19], all rows of employee 42 come first, then 7, then
    /// 19. LINQ OrderBy is a stable sort, so rows of the same employee keep their query order.
    /// Because the query already restricted rows to these keys, IndexOf finds every EmplKey. If a
    /// key appears twice in the list, its first position is used. The formatted parameters are
    /// passed through unchanged.
    /// </summary>
    protected override (List<FibuSaldoModel>, Dictionary<string, object>) PostProcessList(
        List<FibuSaldoModel> list,
        Dictionary<string, object> formattedParams
    )
    {
        if (_mitarbeiterList.IsNotNullOrEmpty())
        {
            return (
                list.OrderBy(x => _mitarbeiterList!.IndexOf(x.EmplKey)).ToList(),
                formattedParams
            );
        }

        return (list, formattedParams);
    }

    /// <summary>
    /// Copies each entity column into the model. Text columns pass through SecureTrim. For each
    /// translated caption, the four L1 to L4 columns and the requested language are handed to the
    /// base Get helper. Keys, dates, amounts and flags are copied as they are.
    /// </summary>
    protected override FibuSaldoModel Map(FibuSaldoEntity entity, Language language)
    {
        return new FibuSaldoModel
        {
            FK_Firma = entity.FK_Firma,
            FibuKey = entity.FibuKey,
            Amount = entity.Amount,
            KstKey = entity.KstKey,
            FibuNo = entity.FibuNo.SecureTrim(),
            Fibu = Get(entity, language, x => x.FibuL1, x => x.FibuL2, x => x.FibuL3, x => x.FibuL4),
            KstNo = entity.KstNo.SecureTrim(),
            Kst = Get(entity, language, x => x.KstL1, x => x.KstL2, x => x.KstL3, x => x.KstL4),
            EmplKey = entity.EmplKey,
            EmplNo = entity.EmplNo.SecureTrim(),
            EmplNo2 = entity.EmplNo2.SecureTrim(),
            EmplNo3 = entity.EmplNo3.SecureTrim(),
            EmplTitleKey = entity.EmplTitleKey,
            EmplTitleShort = entity.EmplTitleShort.SecureTrim(),
            EmplTitle = Get(entity, language, x => x.EmplTitleL1, x => x.EmplTitleL2, x => x.EmplTitleL3, x => x.EmplTitleL4),
            EmplSalutationKey = entity.EmplSalutationKey,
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
            EmplRegisteredFrom = entity.EmplRegisteredFrom.SecureTrim(),
            EmplModifiedAt = entity.EmplModifiedAt,
            EmplModifiedFrom = entity.EmplModifiedFrom.SecureTrim(),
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
            JobRegisteredFrom = entity.JobRegisteredFrom.SecureTrim(),
            JobModifiedAt = entity.JobModifiedAt,
            JobModifiedFrom = entity.JobModifiedFrom.SecureTrim(),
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
            ParRunCreateUserName = entity.ParRunCreateUserName.SecureTrim(),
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
            SalCodeNo = entity.SalCodeNo.SecureTrim(),
            SalCodeCaption = Get(entity, language, x => x.SalCodeCaptionL1, x => x.SalCodeCaptionL2, x => x.SalCodeCaptionL3, x => x.SalCodeCaptionL4),
            SalCodeSalaryStatementSum = entity.SalCodeSalaryStatementSum,
            SalCodeSalaryStatementUnit = entity.SalCodeSalaryStatementUnit,
            SalCodeSalaryStatementRate = entity.SalCodeSalaryStatementRate,
            SalCodeInvisible = entity.SalCodeInvisible,
            AccDate = entity.AccDate,
            AccFixed = entity.AccFixed.SecureTrim(),
            AccExported = entity.AccExported.SecureTrim(),
            AccErrorCode = entity.AccErrorCode,
            AccDescription = entity.AccDescription.SecureTrim(),
            View3Key = entity.View3Key,
            View3 = Get(entity, language, x => x.View3L1, x => x.View3L2, x => x.View3L3, x => x.View3L4),
            View3No = entity.View3No.SecureTrim(),
            View4Key = entity.View4Key,
            View4No = entity.View4No.SecureTrim(),
            View4 = Get(entity, language, x => x.View4L1, x => x.View4L2, x => x.View4L3, x => x.View4L4),
            View3Value = entity.View3Value.SecureTrim(),
            View4Value = entity.View4Value.SecureTrim(),
            SHFaktor = entity.SHFaktor,
            FibuView3Active = entity.FibuView3Active,
            FibuView4Active = entity.FibuView4Active,
            SHTyp = entity.SHTyp.SecureTrim(),
            ClientCaption = entity.ClientCaption.SecureTrim(),
            ClientStreet = entity.ClientStreet.SecureTrim(),
            ClientZip = entity.ClientZip.SecureTrim(),
            ClientCity = entity.ClientCity.SecureTrim()
        };
    }
}
