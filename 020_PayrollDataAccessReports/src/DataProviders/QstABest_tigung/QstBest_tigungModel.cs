/*
 * Supplies rows for the withholding-tax confirmation report from the entity's table. AddParameters
 * stores year, month range, employee keys and language in instance fields and returns the
 * provider. It must run before GetData or GetDataAsync, because BuildQuery and Map read those
 * fields. Each fetch opens a connection, builds the filtered query and maps every entity to a
 * QstBestätigungModel with a localized title and salutation. HandleMultipleLL then handles months
 * that have several calculation dates, keeping only the salary cycles that carry a nonzero
 * relevant amount.
 */
using System;
using Commons;
using Commons.API.Service;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;
using NLog;
using ILogger = NLog.ILogger;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Dapper;

namespace Payroll.DataAccess.Reports.DataProviders.QstABestätigung
{
    /// <summary>
    /// Flat row of employee, address, tax, salary position and employment data, filled by Map from
    /// the entity.
    /// </summary>
    public class QstBestätigungModel
    {
        public string                 EmplId                                  { get; set; }
        public int                    SalaryCycleId                           { get; set; }
        public string                 EmplLastname                            { get; set; }
        public string                 EmplFirstname                           { get; set; }
        public string                 EmplSocialNr                            { get; set; }
        public DateTime               EmplBirthDate                           { get; set; }
        public string                 EmplAddrStreet                          { get; set; }
        public string                 EmplAddrStreetAdditional                { get; set; }
        public string                 EmplAddrPostalCode                      { get; set; }
        public string                 EmplAddrLocation                        { get; set; }
        public string                 EmplAddrCountry                         { get; set; }
        public string                 EmplAddrCanton                          { get; set; }
        public DateTime               CalculationDate                         { get; set; }
        public string                 TasCode                                 { get; set; }
        public string                 TasCanton                               { get; set; }
        public int                    KeySalaryPosition                       { get; set; }
        public double                 Amount                                  { get; set; }
        public int                    YearlyType                              { get; set; }
        public string                 SslBranch                               { get; set; }
        public string                 EmploymentPlz                           { get; set; }
        public string                 EmploymentCanton                        { get; set; }
        public string                 EmploymentStreet                        { get; set; }
        public string                 EmploymentLocation                      { get; set; }
        public int                    EmploymentKey                           { get; set; }
        public DateTime?              EmploymentEntry                         { get; set; }
        public DateTime?              EmploymentLeave                         { get; set; }
        public string                 ChildAllowancePoliceNr                  { get; set; }
        public string                 EmplTitle                               { get; set; }
        public string                 EmplSalutation                          { get; set; }
    }
    
    public class QstBestätigungDapperDataProvider : BaseReportDataProvider<QstBestätigungModel, QstBestätigungEntity>
    {
       private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

       /// <summary>
       /// Used in HandleMultipleLL to look up the salary positions that count as relevant for the
       /// confirmation.
       /// </summary>
       private readonly LohnartDaoV2 _lohnartDaoV2;

        public QstBestätigungDapperDataProvider(IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao, LohnartDaoV2 lohnartDaoV2, ConfigDaoV2 configDaoV2) : 
            base(connectionProvider, reportsLabelDao, configDaoV2)
        {
            _lohnartDaoV2 = lohnartDaoV2;
        }

        /// <summary>
        /// Filter state written by AddParameters. Until it is called the months and year are 0 and
        /// the list and language are unset, so the query filters on year 0.
        /// </summary>
        private int _vonMonat;
        private int _bisMonat;
        private int _jahr;
        private List<int> _mitarbeiterList;
        private Language _language;

        /// <summary>
        /// Stores the filter and returns the same instance so a fetch can be chained. The list is
        /// kept by reference, so changing it before the fetch changes the filter.
        /// </summary>
        public QstBestätigungDapperDataProvider AddParameters(int vonMonat, int bisMonat, int jahr, List<int> mitarbeiterList, int firma, Language language)
        {
            _language = language;
            _vonMonat = vonMonat;
            _bisMonat = bisMonat;
            _jahr = jahr;
            _mitarbeiterList = mitarbeiterList;
            return this;
        }

       /// <summary>
       /// Runs the query, maps the rows and filters them inside the using block, so
       /// HandleMultipleLL can still use the open connection for its salary position lookup.
       /// </summary>
       public IEnumerable<QstBestätigungModel> GetData()
        {
            using (var conn = ConnectionProvider.GetDbConnection(Database.PayrollDbMaster))
            {
                var queryData     = BuildQuery();
                // Dapper buffers all rows (buffered true) before the connection closes; the Select
                // mapping itself runs when HandleMultipleLL enumerates it.
                var records       = conn.Query<QstBestätigungEntity>(queryData.query, queryData.parameters, null, true, Timeout).Select(x => Map(x, _language));
                var result        = HandleMultipleLL(conn, records);

                return result;
            }
        }

       /// <summary>
       /// Same flow as GetData, but it also returns the parameter values that ProcessParameters
       /// produces from the same connection.
       /// </summary>
       public async Task<(IEnumerable<QstBestätigungModel> data, Dictionary<string, object> formattedParams)> GetDataAsync()
       {
           using (var connection = ConnectionProvider.GetDbConnection(Database.PayrollDbMaster))
           {
               var queryData     = BuildQuery();
               var formattedParams = ProcessParameters(connection, queryData.parameters);
               var records       = (await connection.QueryAsync<QstBestätigungEntity>(queryData.query, queryData.parameters, null, Timeout)).Select(x => Map(x, _language));
               var result        = HandleMultipleLL(connection, records);

               return (result, formattedParams);
           }
       }

       protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            // WHERE 1=1 lets every later condition start with AND, whether or not the employee
            // filter is added.
            string query = $"SELECT * FROM {typeof(QstBestätigungEntity).GetTableName()} WHERE 1=1 ";
            var queryParams = new Dictionary<string, object>
            {
                { "@Jahr", _jahr },
                { "@VonMonat", _vonMonat },
                { "@BisMonat", _bisMonat }
            };
            
            // A null or empty employee list adds no employee condition, so all employees are
            // returned; otherwise Dapper expands the list into one parameter per key for the IN
            // clause.
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                query += " AND EmplId IN @MitarbeiterKeys";
                queryParams.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // Both month bounds are inclusive: from 3 to 5 returns months 3, 4 and 5 of the year,
            // and a start month above the end month matches no row.
            query += " AND (YEAR(CalculationDate) = @Jahr) AND (MONTH(CalculationDate) >= @VonMonat AND MONTH(CalculationDate) <= @BisMonat)";
            
            return (query, new DynamicParameters(queryParams));
        }

       /// <summary>
       /// Groups records by the calendar month of CalculationDate, and a month whose records all
       /// share one exact CalculationDate is kept whole. Otherwise, for each employee, only records
       /// from salary cycles with a nonzero amount on a confirmation-type salary position are kept.
       /// Employees with no such cycle are left out for that month.
       /// </summary>
       private IEnumerable<QstBestätigungModel> HandleMultipleLL(IDbConnection  connection, IEnumerable<QstBestätigungModel> records)
       {
           Logger.Debug("Filtering LL by Abrechungsmonat");
           var grouped          = records?.GroupBy(x => new DateTime(x.CalculationDate.Year, x.CalculationDate.Month, 1)).ToDictionary(x => x.Key, y => y.ToList());
           // With no records there is nothing to filter, so the input is returned as it is.
           if(grouped.IsNullOrEmpty()) return records;
           
           List<QstBestätigungModel> resultRecords = new List<QstBestätigungModel>();
           foreach (var group in grouped)
           {

               // Compares full date-time values, so two runs on the same day at different times
               // also count as several dates.
               if (group.Value.Select(x => x.CalculationDate).ToList().Distinct().Count() == 1)
               {
                   Logger.Debug(string.Format("Grouped by {0:MM.yyyy} has only 1 key: {1}", group.Value?.FirstOrDefault()?.CalculationDate, group.Value.First().CalculationDate));
                   resultRecords.AddRange(group.Value);
                   continue;
               }
               // Looked up once for each month that has several dates, through the open
               // connection, for the TypJahresAuswertung.QSTBESTÄTIGUNG type.
               var qstSBLohnarten   = _lohnartDaoV2.GetLohnartenByTypJahresAuswertung(connection, TypJahresAuswertung.QSTBESTÄTIGUNG).ToList();

               var groupedByEmployee = group.Value.GroupBy(x => x.EmplId).ToDictionary(x => x.Key, y => y.ToList());
               foreach (var data in groupedByEmployee)
               {
                   Logger.Debug("Adding salaries for employee " + data.Key);
                   // Example: an employee has cycle 7 with 120 on a listed position and cycle 8
                   // with only 0 on listed positions. LLIds is then [7], so every row of cycle 7
                   // is kept, including rows on other positions, and cycle 8 is dropped.
                   var LLIds = data.Value.Where(x => qstSBLohnarten.Contains(x.KeySalaryPosition) && x.Amount !=0 ).Select(x=>x.SalaryCycleId).Distinct().ToList();
                   if (LLIds.IsNotNullOrEmpty())
                   {
                       Logger.Debug("Relevante LL Ids for employee " + data.Key + ": " + string.Join(",", LLIds));
                       resultRecords.AddRange(data.Value.Where(x => LLIds.Contains(x.SalaryCycleId)));
                   }
               }
           }

           return resultRecords;
       }

       /// <summary>
       /// Copies each entity value one to one. Only title and salutation are chosen, by passing the
       /// language and the L1 to L4 variants to Get.
       /// </summary>
       protected override QstBestätigungModel Map(QstBestätigungEntity entity, Language language) => new QstBestätigungModel
        {
            EmplId                    = entity.EmplId,
            SalaryCycleId             = entity.SalaryCycleId,
            EmplLastname              = entity.EmplLastname,
            EmplFirstname             = entity.EmplFirstname,
            EmplSocialNr              = entity.EmplSocialNr,
            EmplBirthDate             = entity.EmplBirthDate,
            EmplAddrStreet            = entity.EmplAddrStreet,
            EmplAddrStreetAdditional  = entity.EmplAddrStreetAdditional,
            EmplAddrPostalCode        = entity.EmplAddrPostalCode,
            EmplAddrLocation          = entity.EmplAddrLocation,
            EmplAddrCountry           = entity.EmplAddrCountry,
            EmplAddrCanton            = entity.EmplAddrCanton,
            CalculationDate           = entity.CalculationDate,
            TasCode                   = entity.TasCode,
            TasCanton                 = entity.TasCanton,
            KeySalaryPosition         = entity.KeySalaryPosition,
            Amount                    = entity.Amount,
            YearlyType                = entity.YearlyType,
            SslBranch                 = entity.SslBranch,
            EmploymentPlz             = entity.EmploymentPlz,
            EmploymentCanton          = entity.EmploymentCanton,
            EmploymentStreet          = entity.EmploymentStreet,
            EmploymentKey             = entity.EmploymentKey,
            EmploymentEntry           = entity.EmploymentEntry,
            EmploymentLeave           = entity.EmploymentLeave,
            ChildAllowancePoliceNr    = entity.ChildAllowancePoliceNr,
            EmploymentLocation        = entity.EmploymentLocation,
            EmplTitle                 = Get(entity, language, x => x.EmplTitleL1, x => x.EmplTitleL2, x => x.EmplTitleL3, x => x.EmplTitleL4),
            EmplSalutation            = Get(entity, language, x => x.EmplSalutationL1, x => x.EmplSalutationL2, x => x.EmplSalutationL3, x => x.EmplSalutationL4),
        };
    }
}
