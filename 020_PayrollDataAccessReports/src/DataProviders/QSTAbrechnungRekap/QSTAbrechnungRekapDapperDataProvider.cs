/*
 * Reads report rows for one company from a single table, filtered by year, an inclusive month
 * range, optional employee keys and an optional trimmed QstState value. It maps each row to a
 * model with trimmed strings and captions chosen by the requested language, then filters the
 * result month by month. The filter values live in instance fields, so AddParameters must be
 * called before GetData or GetDataAsync, and each query uses whatever the last AddParameters call
 * stored. Both query methods share BuildQuery, Map and HandleMultipleLL and differ only in being
 * synchronous or asynchronous.
 */
using Commons;
using Commons.API.Service;
using Dapper;
using NLog;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Payroll.DataAccess.Reports.Entities;

namespace Payroll.DataAccess.Reports.DataProviders.QSTAbrechnungRekap
{
    public class QSTAbrechnungRekapDapperDataProvider
    {
        /// <summary>
        /// The initializer is always replaced in the constructor by the configured report timeout;
        /// the value is passed to Dapper as commandTimeout, which ADO.NET counts in seconds.
        /// </summary>
        private readonly int _timeout = 30;
        private readonly IConnectionProvider _connectionProvider;
        private readonly LohnartDaoV2 _lohnartDaoV2;
        private int _vonMonat;
        private int _bisMonat;
        private int _jahr;
        /// <summary>
        /// When null or empty, BuildQuery adds no QstState condition at all.
        /// </summary>
        private string _kanton;
        /// <summary>
        /// Held by reference as passed to AddParameters; when null or empty, BuildQuery applies no
        /// employee filter.
        /// </summary>
        private List<int> _mitarbeiterList;
        private int _firma;
        private Language _language;
        private ConfigDaoV2 _configDaoV2;

        public QSTAbrechnungRekapDapperDataProvider(
            IConnectionProvider connectionProvider,
            LohnartDaoV2 lohnartDaoV2,
            ConfigDaoV2 configDaoV2)
        {
            _connectionProvider = connectionProvider;
            _lohnartDaoV2 = lohnartDaoV2;
            _configDaoV2 = configDaoV2;
            // Reading the timeout needs a database round trip, so a reachable ManagementDb is
            // required just to construct the provider.
            _timeout = _configDaoV2.GetReportTimeOut(
                connectionProvider.GetDbConnection(
                    Database.ManagementDb));
        }

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Only stores the filter values and returns this so calls can be chained. Integers left at
        /// zero give a month range of 0 to 0, which matches no ParRunDate, so skipping this call
        /// yields no rows rather than an error.
        /// </summary>
        public QSTAbrechnungRekapDapperDataProvider AddParameters(
            int vonMonat,
            int bisMonat,
            int jahr,
            string kanton,
            List<int> mitarbeiterList,
            int firma,
            Language language)
        {
            _language = language;
            _vonMonat = vonMonat;
            _bisMonat = bisMonat;
            _jahr = jahr;
            _kanton = kanton;
            _mitarbeiterList = mitarbeiterList;
            _firma = firma;
            return this;
        }

        /// <summary>
        /// The Select mapping is lazy, so Map runs when HandleMultipleLL groups the rows.
        /// HandleMultipleLL also uses the open connection to load salary codes, which is why both
        /// steps stay inside the using block.
        /// </summary>
        public IEnumerable<QSTAbrechnungRekapModel> GetData()
        {
            using (var connection = _connectionProvider.GetDbConnection(Database.ManagementDb))
            {
                var (sql, parameters) = BuildQuery();

                var records = connection
                    .Query<QSTAbrechnungRekapEntity>(
                        sql,
                        parameters,
                        commandTimeout: _timeout)
                    .Select(x => Map(x, _language));

                records = HandleMultipleLL(connection, records);
                return records;
            }
        }
        
        /// <summary>
        /// Returns a new empty dictionary whatever the arguments are, so the second element of
        /// GetDataAsync's result is always empty.
        /// </summary>
        private Dictionary<string, object> ProcessParameters(
            IDbConnection connection,
            DynamicParameters parameters)
        {
            var formattedParams = new Dictionary<string, object>();
            return formattedParams;
        }

        
        /// <summary>
        /// Same pipeline as GetData, awaited. The returned tuple pairs the filtered models with the
        /// dictionary from ProcessParameters.
        /// </summary>
        public async Task<(IEnumerable<QSTAbrechnungRekapModel>, Dictionary<string, object>)> GetDataAsync()
        {
            using (var connection = _connectionProvider.GetDbConnection(Database.ManagementDb))
            {
                var (sql, parameters) = BuildQuery();
                
                var formattedParams = ProcessParameters(connection, parameters);
            
                var records =
                    (await connection
                        .QueryAsync<QSTAbrechnungRekapEntity>(
                            sql,
                            parameters,
                            commandTimeout: _timeout))
                    .Select(x => Map(x, _language));

                records = HandleMultipleLL(connection, records);
                
                return (records, formattedParams);
            }
        }

        /// <summary>
        /// Firma, Jahr, VonMonat and BisMonat are always bound; the optional clauses add their own
        /// parameters only when used. For example, VonMonat 3 and BisMonat 5 keep rows whose
        /// ParRunDate falls in months 3, 4 or 5 of Jahr, and VonMonat greater than BisMonat matches
        /// nothing.
        /// </summary>
        private (string sql, DynamicParameters parameters) BuildQuery()
        {
            // The table name comes from the entity type through the GetTableName extension rather
            // than a literal, so it follows the entity's mapping.
            var sql = $@"SELECT * FROM {typeof(QSTAbrechnungRekapEntity).GetTableName()} WHERE FK_Firma = @Firma";
            var parametersTemp = new Dictionary<string, object>
            {
                {"@Firma", _firma},
                {"@Jahr", _jahr},
                {"@VonMonat", _vonMonat},
                {"@BisMonat", _bisMonat}
            };

            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // Dapper expands a list bound to IN into one parameter per element, so the list is
                // passed as is.
                sql += $@" AND EmplKey IN @MitarbeiterKeys";
                parametersTemp.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            sql += $@" AND (YEAR(ParRunDate) = @Jahr) AND (MONTH(ParRunDate) >= @VonMonat AND MONTH(ParRunDate) <= @BisMonat)";
            if (!string.IsNullOrEmpty(_kanton))
            {
                // The column is right-trimmed before comparing, so padded stored values still
                // equal the parameter.
                sql += $@" AND (rtrim(QstState) = @Kanton)";
                parametersTemp.Add("@Kanton", _kanton);
            }

            var parameters = new DynamicParameters(parametersTemp);
            return (sql, parameters);
        }

        /// <summary>
        /// For a month whose rows all share one ParRunKey, every row is kept. Otherwise, for each
        /// employee, it keeps only the runs in which that employee has a nonzero Amount on a salary
        /// code from the _31QSTSB list, plus all their other rows from those runs. Example: month 4
        /// has runs 10 and 11; employee A has a qualifying nonzero amount only in run 11, so only
        /// A's run 11 rows survive; employee B has none, so all of B's month 4 rows are dropped.
        /// </summary>
        private IEnumerable<QSTAbrechnungRekapModel> HandleMultipleLL(
            IDbConnection connection,
            IEnumerable<QSTAbrechnungRekapModel> records)
        {
            Logger.Debug("Filtering LL by Abrechungsmonat");
            // Grouping uses only the month number; this works because BuildQuery restricts rows to
            // a single year. Null records give a null dictionary, which the check below returns as
            // is.
            var GroupByMonth = records?.GroupBy(x => x.ParRunDate.Month)
                .ToDictionary(x => x.Key, y => y.ToList());

            if (GroupByMonth.IsNullOrEmpty())
            {
                return records;
            }

            var newRecordsList = new List<QSTAbrechnungRekapModel>();
            foreach (var monthGrouping in GroupByMonth)
            {
                // Counts distinct runs across all employees in the month, not per employee.
                var Keys = monthGrouping.Value.Select(x => x.ParRunKey).ToList().Distinct().Count();
                if (Keys == 1)
                {
                    // Each group has at least one element, so First cannot fail here.
                    Logger.Debug($"Grouped by {monthGrouping.Value.First()?.ParRunDate:MM.yyyy} has only 1 key: {monthGrouping.Value.First().ParRunKey}");
                    newRecordsList.AddRange(monthGrouping.Value);
                }
                else
                {
                    // Loaded once for each month that has several runs, using the same open
                    // connection.
                    var qstSBLohnarten = _lohnartDaoV2
                        .GetLohnartenByTypJahresAuswertung(connection, TypJahresAuswertung._31QSTSB)
                        .ToList();
                    
                    var ByEmployee = monthGrouping.Value.GroupBy(x => x.EmplKey)
                        .ToDictionary(x => x.Key, y => y.ToList());
                    
                    foreach (var employee in ByEmployee)
                    {
                        Logger.Debug($"Adding salaries for employee {employee.Key}");
                        // Negative amounts count as relevant too; only exact zero excludes a row.
                        var LLIds = employee.Value
                            .Where(x => qstSBLohnarten.Contains(x.SalCodeKey) && x.Amount != 0)
                            .Select(x => x.ParRunKey)
                            .Distinct()
                            .ToList();
                        
                        if (LLIds.IsNotNullOrEmpty())
                        {
                            Logger.Debug($"Relevante LL Ids for employee {employee.Key}: {string.Join(",", LLIds)}");
                            // Rows from a relevant run are kept even when their own salary code or
                            // amount would not qualify.
                            newRecordsList.AddRange(employee.Value.Where(x => LLIds.Contains(x.ParRunKey)));
                        }
                    }
                }
            }
            // The output follows the order in which months, and within them employees, first
            // appear in the query results.
            return newRecordsList;
        }

        /// <summary>
        /// Each string column goes through SecureTrim, and captions with four language variants go
        /// through Get. The Finanzverant fields take their values from the ClientFRP columns, and
        /// UID, HRNR, the Lohnverant fields and the phone fields are copied untrimmed.
        /// </summary>
        private QSTAbrechnungRekapModel Map(
            QSTAbrechnungRekapEntity entity,
            Language language)
        {
            return new QSTAbrechnungRekapModel
            {
                QstTarif = entity.QstTarif.SecureTrim(),
                QstCityKey = entity.QstCityKey,
                QstZip = entity.QstZip.SecureTrim(),
                QstCity = entity.QstCity.SecureTrim(),
                QstState = entity.QstState.SecureTrim(),
                QstCountry = entity.QstCountry.SecureTrim(),
                QstChildren = entity.QstChildren,
                SalCodeKey = entity.SalCodeKey,
                Amount = entity.Amount,
                ParRunKey = entity.ParRunKey,
                FK_Firma = entity.FK_Firma,
                EmplKey = entity.EmplKey,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplNo2 = entity.EmplNo2.SecureTrim(),
                EmplNo3 = entity.EmplNo3.SecureTrim(),
                EmplTitleKey = entity.EmplTitleKey,
                EmplTitleShort = entity.EmplTitleShort.SecureTrim(),
                EmplTitle = Get(
                    entity,
                    language,
                    x => x.EmplTitleL1,
                    x => x.EmplTitleL2,
                    x => x.EmplTitleL3,
                    x => x.EmplTitleL4),
                EmplSalutationKey = entity.EmplSalutationKey,
                EmplSalutationShort = entity.EmplSalutationShort.SecureTrim(),
                EmplSalutation = Get(
                    entity,
                    language,
                    x => x.EmplSalutationL1,
                    x => x.EmplSalutationL2,
                    x => x.EmplSalutationL3,
                    x => x.EmplSalutationL4),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplShortName = entity.EmplShortName.SecureTrim(),
                EmplBirthdate = entity.EmplBirthdate,
                EmplNationalID = entity.EmplNationalID.SecureTrim(),
                EmplEntranceDate = entity.EmplEntranceDate,
                EmplLeaveDate = entity.EmplLeaveDate,
                EmplLanguageKey = entity.EmplLanguageKey,
                EmplLanguageShort = entity.EmplLanguageShort.SecureTrim(),
                EmplLanguage = Get(
                    entity,
                    language,
                    x => x.EmplLanguageL1,
                    x => x.EmplLanguageL2,
                    x => x.EmplLanguageL3,
                    x => x.EmplLanguageL4),
                EmplRegisteredAt = entity.EmplRegisteredAt,
                EmplRegisteredFrom = entity.EmplRegisteredFrom,
                EmplModifiedAt = entity.EmplModifiedAt,
                EmplModifiedFrom = entity.EmplModifiedFrom,
                EmplEMail = entity.EmplEMail.SecureTrim(),
                EmplMobilePhoneNo = entity.EmplMobilePhoneNo.SecureTrim(),
                EmplNativeLanguageKey = entity.EmplNativeLanguageKey,
                EmplNativeLanguageShort = entity.EmplNativeLanguageShort.SecureTrim(),
                EmplNativeLanguage = Get(
                    entity,
                    language,
                    x => x.EmplNativeLanguageL1,
                    x => x.EmplNativeLanguageL2,
                    x => x.EmplNativeLanguageL3,
                    x => x.EmplNativeLanguageL4),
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
                QstStatePoliceNo = entity.QstStatePoliceNo.SecureTrim(),
                QstCodeHistSonderfall = entity.QstCodeHistSonderfall,
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity.SecureTrim(),
                UID = entity.UID,
                HRNR = entity.HRNR,
                Lohnverantname = entity.Lohnverantname,
                Lohnverantvorname = entity.Lohnverantvorname,
                Lohnveranttelefon = entity.Lohnveranttelefon,
                Telefon1 = entity.Telefon1,
                Telefon2 = entity.Telefon2,
                Finanzverantname = entity.ClientFRPName,
                Finanzverantvorname = entity.ClientFRPFirstName,
                Finanzveranttelefon = entity.ClientFRPPhoneNo,
                CHTage = entity.CHTage,
                Commission = entity.Commission,
                ParRunDate = entity.ParRunDate,
                TypJahresAuswertung = entity.TypJahresAuswertung,
                Religion = entity.Religion
            };
        }
        
        /// <summary>
        /// DE picks the first accessor, FR the second, IT the third and EN the fourth. A null item
        /// gives an empty string, while a null accessor or a null value gives null. Any other
        /// language throws ArgumentOutOfRangeException; since Map runs lazily, that exception
        /// surfaces when HandleMultipleLL enumerates the records.
        /// </summary>
        private string Get<T>(
            T item,
            Language language,
            Func<T, string> itemDe,
            Func<T, string> itemFr,
            Func<T, string> itemIt,
            Func<T, string> itemEn)
        {
            if (item == null)
            {
                return string.Empty;
            }

            switch (language)
            {
                case Language.DE:
                    return itemDe?.Invoke(item)?.SecureTrim();
                case Language.FR:
                    return itemFr?.Invoke(item)?.SecureTrim();
                case Language.IT:
                    return itemIt?.Invoke(item)?.SecureTrim();
                case Language.EN:
                    return itemEn?.Invoke(item)?.SecureTrim();
                default:
                    throw new ArgumentOutOfRangeException(nameof(language), language, null);
            }
        }
    }
}
