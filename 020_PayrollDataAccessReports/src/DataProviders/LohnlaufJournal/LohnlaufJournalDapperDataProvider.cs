/*
 * Builds and runs the payroll-run journal report. It runs a parameterised SQL query over the
 * journal entity's table, maps the rows to LohnlaufJournalModel, then filters and orders them in
 * memory. Callers set the filters through AddParameters and the employee keys through
 * PrepareMitarbeiterList before the query is built, because BuildQuery, Map and PostProcessList
 * all read the fields these two methods fill. BuildQuery always limits the rows to one payroll run
 * and to the given employees, and adds optional salary-code, amount, department, location and
 * status conditions. Map trims text, picks language-dependent captions and turns unit, rate and
 * amount into display strings using each salary code's factor and decimal settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Dapper;
using NLog;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;
using Commons.API.Service;

namespace Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal;

/// <summary>
/// Both setter methods return this, so they can be chained, e.g.
/// provider.AddParameters(...).PrepareMitarbeiterList(keys).
/// </summary>
public class LohnlaufJournalDapperDataProvider : BaseReportDataProvider<LohnlaufJournalModel, LohnlaufJournalEntity>
{
    /// <summary>
    /// Payroll run key, which is required: BuildQuery reads it with a null-forgiving .Value, which
    /// throws InvalidOperationException when it is null.
    /// </summary>
    private int? _lohnLauf;
    /// <summary>
    /// Employee keys in the order the report lists them; used both for the SQL IN filter and for
    /// the in-memory ordering.
    /// </summary>
    private List<int> _mitarbeiterList;
    /// <summary>
    /// Salary-code range bounds; null or a value of zero or less means no bound, and the upper
    /// bound only counts when the lower one is set.
    /// </summary>
    private int? _vonLoa;
    private int? _bisLoa;
    /// <summary>
    /// Amount range; applied only when both bounds have values, inclusive at each end.
    /// </summary>
    private double? _vonBetrag;
    private double? _bisBetrag;
    /// <summary>
    /// These three start as null (new int?()), which leaves their filter out of the query until
    /// AddParameters sets a value.
    /// </summary>
    private int? _abteilungKey = new int?();
    private int? _plzOrtKey = new int?();
    private int? _lohnstatusNr = new int?();
    /// <summary>
    /// Language used by GetStatementRate to pick the unit label; Map receives its own language
    /// argument for the captions.
    /// </summary>
    private Language _language;

    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    public LohnlaufJournalDapperDataProvider(IConnectionProvider connectionProvider,
       MitarbeiterDaoV2 mitarbeiterDao,
        ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDao) : base(connectionProvider, reportsLabelDao, configDao)
    {
    }

    public LohnlaufJournalDapperDataProvider AddParameters(int? lohnLauf, int? vonLoa, int? bisLoa,
        double? vonBetrag, double? bisBetrag, int? abteilungKey, int? plzOrtKey, int? lohnstatusNr, Language language)
    {
        // Sets the base class's Language as well as the private copy, so both see the same
        // language.
        Language = language;
        _lohnLauf = lohnLauf;
        _vonLoa = vonLoa;
        _bisLoa = bisLoa;
        _vonBetrag = vonBetrag;
        _bisBetrag = bisBetrag;
        _abteilungKey = abteilungKey;
        _plzOrtKey = plzOrtKey;
        _lohnstatusNr = lohnstatusNr;
        _language = language;
        return this;
    }

    public LohnlaufJournalDapperDataProvider PrepareMitarbeiterList(List<int> mitarbeiterList)
    {
        // The list is kept by reference, so later changes the caller makes to it also change the
        // query and the ordering.
        _mitarbeiterList = mitarbeiterList;
        return this;
    }

    /// <summary>
    /// Keeps only rows whose EmplKey is in _mitarbeiterList, grouped in that list's order and then
    /// by salary code. Example: keys [7, 3] give all rows of employee 7 by ascending SalCodeKey,
    /// then those of 3. A key listed twice adds its rows twice, and IndexOf uses the first
    /// position, so the copies sort together.
    /// </summary>
    protected override (List<LohnlaufJournalModel>, Dictionary<string, object>) PostProcessList(List<LohnlaufJournalModel> list, Dictionary<string, object> formattedParams)
    {
        var loa = new List<LohnlaufJournalModel>();

        foreach (var mitarbeiter in _mitarbeiterList)
            loa.AddRange(list.Where(x => x.EmplKey == mitarbeiter));

        return (loa
            .OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey))
            .ThenBy(x => x.SalCodeKey)
            .ToList(), formattedParams);
    }

    protected override (string, DynamicParameters) BuildQuery()
    {
        // Only the table names come from the entity types; every filter value goes in as a Dapper
        // parameter rather than being concatenated into the SQL.
        var sql = $"SELECT * FROM {typeof(LohnlaufJournalEntity).GetTableName()} WHERE ParRunKey = @ParRunKey";
        var whereParams = new Dictionary<string, object>
        {
            { "@ParRunKey", _lohnLauf!.Value }
        };

        // With no employee keys the query becomes EmplKey IN (0) instead of dropping the employee
        // condition, so the whole run is not returned unfiltered.
        if (_mitarbeiterList.IsNullOrEmpty())
        {
            sql += " AND EmplKey IN (0)";
        }
        else
        {
            // Dapper expands a list bound to IN @Name into one parameter per element.
            sql += " AND EmplKey IN @MitarbeiterKeys";
            whereParams.Add("@MitarbeiterKeys", _mitarbeiterList);
        }
        //Im Report soll immer die letzte Burstelle zur Stelle angezeigt werden. Die Felder vom neusten SalaryStatement überschreiben ohnehin immer die Werte aus SalBurStelle da diese als Memo befüllt sind
        sql += $" AND (BURStell_ID is NULL " +
               $"  OR BURStell_ID = (SELECT TOP 1 BURStell_ID FROM {typeof(SalBurstelle).GetTableName()} AS b WHERE b.fk_Stelle_Key = JobKey ORDER BY b.Von DESC))";

        // Example: vonLoa 100 and bisLoa 0 give only SalCodeKey >= 100; vonLoa 0 and bisLoa 500
        // add no salary-code condition at all.
        if (_vonLoa.HasValue && _vonLoa.Value > 0)
        {
            sql += " AND (SalCodeKey >= @VonLoa)";
            whereParams.Add("@VonLoa", _vonLoa.Value);
            if (_bisLoa.HasValue && _bisLoa.Value > 0)
            {
                sql += " AND (SalCodeKey <= @BisLoa)";
                whereParams.Add("@BisLoa", _bisLoa.Value);
            }
        }

        // If one bound is missing, the whole amount filter is dropped rather than made one-sided.
        if (_vonBetrag.HasValue && _bisBetrag.HasValue)
        {
            sql += " AND (SalaryStatementAmount >= @VonBetrag  AND SalaryStatementAmount <= @BisBetrag)";
            whereParams.Add("@VonBetrag", _vonBetrag.Value);
            whereParams.Add("@BisBetrag", _bisBetrag.Value);
        }

        // The department, location and status filters apply whenever a value is given, including
        // zero.
        if (_abteilungKey.HasValue)
        {
            sql += " AND FK_Abteilung = @AbteilungKey";
            whereParams.Add("@AbteilungKey", _abteilungKey);
        }

        if (_plzOrtKey.HasValue)
        {
            sql += " AND BurPlzId = @PlzOrtKey";
            whereParams.Add("@PlzOrtKey", _plzOrtKey);
        }

        if (_lohnstatusNr.HasValue)
        {
            sql += " AND FK_Lohnstatus = @LohnstatusNr";
            whereParams.Add("@LohnstatusNr", _lohnstatusNr.Value);
        }

        return (sql, new DynamicParameters(whereParams));
    }

    /// <summary>
    /// Text columns go through SecureTrim. Language-dependent fields are passed to the base Get as
    /// their four L1–L4 columns together with the given language, and the result is cast to string.
    /// Amount, Unit and Rate come from the helpers below.
    /// </summary>
    protected override LohnlaufJournalModel Map(LohnlaufJournalEntity entity, Language language)
    {
        return new LohnlaufJournalModel()
        {
            BurPlzId = entity.BurPlzId,
            FK_Firma = entity.FK_Firma,
            SalaryStatementUnit = entity.SalaryStatementUnit,
            SalaryStatementRate = entity.SalaryStatementRate,
            SalaryStatementAmount = entity.SalaryStatementAmount,
            SalaryStatementInvoiceDate = entity.SalaryStatementInvoiceDate,
            SalCodeKey = entity.SalCodeKey,
            SalCodeNo = entity.SalCodeNo.SecureTrim(),
            SalCodeCaption = (string)Get(entity, language, x => x.SalCodeCaptionL1, x => x.SalCodeCaptionL2, x => x.SalCodeCaptionL3, x => x.SalCodeCaptionL4),
            SalCodeSalStatUnit = (string)Get(entity, language, x => x.SalCodeSalStatUnitL1, x => x.SalCodeSalStatUnitL2, x => x.SalCodeSalStatUnitL3, x => x.SalCodeSalStatUnitL4),
            SalCodeSalStatUnitEmpty = entity.SalCodeSalStatUnitEmpty,
            SalCodeSalStatUnitFactor = entity.SalCodeSalStatUnitFactor,
            SalCodeSalStatUnitComma = entity.SalCodeSalStatUnitComma,
            SalCodeSalStatRate = (string)Get(entity, language, x => x.SalCodeSalStatRateL1, x => x.SalCodeSalStatRateL2, x => x.SalCodeSalStatRateL3, x => x.SalCodeSalStatRateL4),
            SalCodeSalStatRateEmpty = entity.SalCodeSalStatRateEmpty,
            SalCodeSalStatRateFactor = entity.SalCodeSalStatRateFactor,
            SalCodeSalStatRateComma = entity.SalCodeSalStatRateComma,
            SalCodeSalStatAmount = (string)Get(entity, language, x => x.SalCodeSalStatAmountL1, x => x.SalCodeSalStatAmountL2, x => x.SalCodeSalStatAmountL3, x => x.SalCodeSalStatAmountL4),
            SalCodeSalStatAmountEmpty = entity.SalCodeSalStatAmountEmpty,
            SalCodeSalStatAmountFactor = entity.SalCodeSalStatAmountFactor,
            SalCodeSalStatAmountComma = entity.SalCodeSalStatAmountComma,
            ParRunKey = entity.ParRunKey,
            ParRunChargeDate = entity.ParRunChargeDate,
            EmplKey = entity.EmplKey,
            EmplNo = entity.EmplNo.SecureTrim(),
            EmplTitle = (string)Get(entity, language, x => x.EmplTitleL1, x => x.EmplTitleL2, x => x.EmplTitleL3, x => x.EmplTitleL4),
            EmplSalutation = (string)Get(entity, language, x => x.EmplSalutationL1, x => x.EmplSalutationL2, x => x.EmplSalutationL3, x => x.EmplSalutationL4),
            EmplName = entity.EmplName.SecureTrim(),
            EmplFirstName = entity.EmplFirstName.SecureTrim(),
            EmplShortName = entity.EmplShortName.SecureTrim(),
            EmplBirthdate = entity.EmplBirthdate,
            EmplNationalID = entity.EmplNationalID.SecureTrim(),
            EmplLanguageKey = entity.EmplLanguageKey,
            EmplAddress = entity.EmplAddress.SecureTrim(),
            EmplAddressLine2 = entity.EmplAddressLine2.SecureTrim(),
            EmplZIP = entity.EmplZIP.SecureTrim(),
            EmplCity = entity.EmplCity.SecureTrim(),
            EmplCountry = entity.EmplCountry.SecureTrim(),
            SalCodeInvisible = entity.SalCodeInvisible,
            EmplEntranceDate = entity.EmplEntranceDate,
            EmplLeaveDate = entity.EmplLeaveDate,
            SalaryStatementMemoJobFix = entity.SalaryStatementMemoJobFix,
            SalaryStatementMemoEmplFix = entity.SalaryStatementMemoEmplFix,
            SalaryStatementMemoClientFix = entity.SalaryStatementMemoClientFix,
            SalaryStatementMemoClient = entity.SalaryStatementMemoClient.SecureTrim(),
            SalaryStatementMemoEmpl = entity.SalaryStatementMemoEmpl.SecureTrim(),
            SalaryStatementMemoJob = entity.SalaryStatementMemoJob.SecureTrim(),
            SalaryStatementKey = entity.SalaryStatementKey,
            Zusatzzeile = entity.Zusatzzeile.SecureTrim(),
            ClientCaption = entity.ClientCaption.SecureTrim(),
            ClientStreet = entity.ClientStreet.SecureTrim(),
            ClientZip = entity.ClientZip.SecureTrim(),
            ClientCity = entity.ClientCity.SecureTrim(),
            Amount = GetStatementAmount(entity),
            Unit = GetStatementUnit(entity),
            Rate = GetStatementRate(entity)
        };
    }

    /// <summary>
    /// Multiplies the stored rate by the code's factor and formats it with Comma decimals when the
    /// Empty flag is 0, otherwise with two. Example: rate 12.5, factor 1, Comma 3 and Empty 0 give
    /// 12.500, with separators from the current culture. The unit label for _language is then
    /// appended after a space when it is not empty.
    /// </summary>
    private string GetStatementRate(LohnlaufJournalEntity entity)
    {
        var statementRate = entity.SalaryStatementRate * entity.SalCodeSalStatRateFactor;
        var statementRateStr = string.Format(entity.SalCodeSalStatRateEmpty == 0
            ? "{0:n" + entity.SalCodeSalStatRateComma + "}"
            : "{0:n2}", statementRate);

        // Only De, Fr, It and En are handled; any other Language value throws
        // ArgumentOutOfRangeException, which fails the mapping of the row.
        switch (_language)
        {
            case Language.De:
                if (!string.IsNullOrEmpty(entity.SalCodeSalStatRateL1))
                    statementRateStr += " " + entity.SalCodeSalStatRateL1;
                break;
            case Language.Fr:
                if (!string.IsNullOrEmpty(entity.SalCodeSalStatRateL2))
                    statementRateStr += " " + entity.SalCodeSalStatRateL2;
                break;
            case Language.It:
                if (!string.IsNullOrEmpty(entity.SalCodeSalStatRateL3))
                    statementRateStr += " " + entity.SalCodeSalStatRateL3;
                break;
            case Language.En:
                if (!string.IsNullOrEmpty(entity.SalCodeSalStatRateL4))
                    statementRateStr += " " + entity.SalCodeSalStatRateL4;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        return statementRateStr;
    }

    /// <summary>
    /// Uses the same factor and decimal rule as the rate, without a label. Example: unit 8, factor
    /// 0.5 and Empty 1 give 4.00.
    /// </summary>
    private string GetStatementUnit(LohnlaufJournalEntity entity)
    {
        var statementUnit = entity.SalaryStatementUnit * entity.SalCodeSalStatUnitFactor;
        return string.Format(entity.SalCodeSalStatUnitEmpty == 0
            ? "{0:n" + entity.SalCodeSalStatUnitComma + "}"
            : "{0:n2}", statementUnit);
    }

    /// <summary>
    /// Uses the same rule for the amount; a factor of 0 shows every amount as zero.
    /// </summary>
    private string GetStatementAmount(LohnlaufJournalEntity entity)
    {
        var statementAmount = entity.SalaryStatementAmount * entity.SalCodeSalStatAmountFactor;
        return string.Format(entity.SalCodeSalStatAmountEmpty == 0
            ? "{0:n" + entity.SalCodeSalStatAmountComma + "}"
            : "{0:n2}", statementAmount);
    }
}
