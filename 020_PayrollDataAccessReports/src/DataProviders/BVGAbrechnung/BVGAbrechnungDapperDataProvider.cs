/*
 * Builds the data for a BVG settlement report over a month range of one year, together with a
 * small header dictionary taken from the year's BVG insurance record. The constructor reads the
 * report timeout from configuration. AddParameters must run before GetDataAsync, because it stores
 * the period, language and requested employee list and derives the period bounds. GetDataAsync
 * first finds employees with entries of two wage types in the period and keeps only the requested
 * ones. It then loads their rows from the report view and maps each row, clipping its From/To
 * range to the employee's entry and leave dates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Commons;
using Commons.API.i18n;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using NLog;

namespace Payroll.DataAccess.Reports.DataProviders.BVGAbrechnung
{
    public class BVGAbrechnungDapperDataProvider
    {
        private readonly IConnectionProvider _connectionProvider;
        private int _vonMonat;
        private int _bisMonat;
        private int _jahr;
        private List<int> _mitarbeiterList;
        private Language _language;
        private readonly InsuranceDaoV2 _insuranceDao;
        private DateTime _dateFrom;
        private DateTime _dateTo;
        private ConfigDaoV2 _configDaoV2;
        /// <summary>
        /// The initializer only holds until the constructor replaces it with the configured report
        /// timeout, which both queries pass to Dapper as commandTimeout in seconds.
        /// </summary>
        private readonly int _timeout = 30;

        public BVGAbrechnungDapperDataProvider(
            IConnectionProvider connectionProvider,
            InsuranceDaoV2 insuranceDao,
            ConfigDaoV2 configDaoV2)
        {
            _connectionProvider = connectionProvider;
            _insuranceDao = insuranceDao;
            _configDaoV2 = configDaoV2;
            // The timeout comes from the POFF database's configuration.
            _timeout = _configDaoV2.GetReportTimeOut(connectionProvider.GetDbConnection(Database.POFF));
        }

        /// <summary>
        /// Returns the same instance so it can be chained with GetDataAsync; the firma argument is
        /// not stored.
        /// </summary>
        public BVGAbrechnungDapperDataProvider AddParameters(
            int vonMonat,
            int bisMonat,
            int jahr,
            int firma,
            List<int> mitarbeiterList,
            Language language)
        {
            _language = language;
            _vonMonat = vonMonat;
            _bisMonat = bisMonat;
            _jahr = jahr;
            _mitarbeiterList = mitarbeiterList;
            // The period runs from the first of the start month to midnight of the last day of the
            // end month. For example, vonMonat 2 and bisMonat 2 give the 1st to the 28th or 29th
            // of February, depending on DaysInMonth for the year. A month outside 1..12 makes the
            // DateTime constructor throw.
            _dateFrom = new DateTime(_jahr, _vonMonat, 1);
            _dateTo = new DateTime(_jahr, _bisMonat, DateTime.DaysInMonth(_jahr, _bisMonat));
            return this;
        }

        /// <summary>
        /// Produces the report header values (name in the report language, insurance number,
        /// contract number) from the BVG insurance record of the selected year. The parameters
        /// argument is not read.
        /// </summary>
        private Dictionary<string, dynamic> ProcessParameters(IDbConnection connection, DynamicParameters parameters)
        {
            var result = new Dictionary<string, dynamic>();
            var bvgInsurance = _insuranceDao.Get(connection, _jahr, LohncodePerson.BVG);
            result.Add("Insurance-Name", I18nUtils.GetBezeichnung(bvgInsurance, _language));
            result.Add("Insurance-Nr", bvgInsurance.versNr1.SecureTrim());
            result.Add("Insurance-ContractNr", bvgInsurance.policeabrnr.SecureTrim());
            return result;
        }

        public async Task<(IEnumerable<BVGAbrechnungModel>, Dictionary<string, dynamic>)> GetDataAsync()
        {
            using (var connection = _connectionProvider.GetDbConnection(Database.POFF))
            {
                var (emplQueryString, emplParams) = BuildEmployeeQuery();
                var formattedParams = ProcessParameters(connection, emplParams);

                // The employee query runs before anything else so that the report view is only
                // read for employees that really have matching wage entries in the period.
                var emplIds = await connection.QueryAsync<int>(emplQueryString, emplParams, 
                    commandTimeout: _timeout);
                
                // Intersect keeps the order of the requested list and drops duplicates. A null
                // list makes it throw, so AddParameters must have been called.
                var emplListIds = _mitarbeiterList.Intersect(emplIds).ToList();

                if (!emplListIds.Any())
                {
                    // Skips the report query entirely, but the header dictionary is still returned
                    // so the report can render its title area.
                    return (Enumerable.Empty<BVGAbrechnungModel>(), formattedParams);
                }

                var (reportQueryString, reportParams) = BuildReportQuery(emplListIds);
                var results = await connection.QueryAsync<BVGAbrechnungEntity>(reportQueryString, reportParams, 
                    commandTimeout: _timeout);
                
                // Select is deferred, so Map runs when the caller enumerates. Dapper has already
                // buffered the rows, but From/To use the _dateFrom/_dateTo values current at that
                // moment.
                return (results.Select(x => Map(x, _language)), formattedParams);
            }
        }

        private (string, DynamicParameters) BuildEmployeeQuery()
        {
            // Filters by calendar year and month number, so the range cannot cross a year
            // boundary. If vonMonat is greater than bisMonat, nothing matches.
            string queryString = $@"SELECT DISTINCT FK_Pers AS EmplKey " +
            $"FROM {typeof(SalJahr).GetTableName()} AS j " +
            $"WHERE Year(j.datum) = @Jahr " +
            $"AND (Month(j.datum) >=  @VonMonat AND Month(j.datum) <=  @BisMonat) " +
            $"AND j.FK_Lohnart IN (50600, 50610)";

            var dynamicProps = new Dictionary<string, object>
            {
                { "@Jahr", _jahr },
                { "@VonMonat", _vonMonat },
                { "@BisMonat", _bisMonat },
            };

            return (queryString, new DynamicParameters(dynamicProps));
        }

        private (string, DynamicParameters) BuildReportQuery(IEnumerable<int> emplIds)
        {
            // Dapper expands the @EmplIds sequence into an IN list, one parameter per id.
            string queryString = $@"SELECT * " +
                                 $"FROM {typeof(BVGAbrechnungEntity).GetTableName()} " +
                                 $"WHERE EmplKey IN @EmplIds " +
                                 $"AND YEAR(SalaryCycleDate) = @Jahr " +
                                 $"AND MONTH(SalaryCycleDate) >= @VonMonat " +
                                 $"AND MONTH(SalaryCycleDate) <= @BisMonat";
            
            var dynamicProps = new Dictionary<string, object>
            {
                { "@EmplIds", emplIds },
                { "@Jahr", _jahr },
                { "@VonMonat", _vonMonat },
                { "@BisMonat", _bisMonat },
            };

            return (queryString, new DynamicParameters(dynamicProps));
        }
        
        /// <summary>
        /// Strings are trimmed, and the numeric civil state becomes localized text.
        /// </summary>
        private BVGAbrechnungModel Map(BVGAbrechnungEntity entity, Language language)
        {
            return new BVGAbrechnungModel()
            {
                SalaryStatementAmount = entity.SalaryStatementAmount,
                SalCodeKey = entity.SalCodeKey,
                EmplKey = entity.EmplKey,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplBirthdate = entity.EmplBirthdate,
                InsuranceSocialNr = entity.InsuranceSocialNr.SecureTrim(),
                SalaryCycleDate = entity.SalaryCycleDate,
                EntryDate = entity.EntryDate,
                LeaveDate = entity.LeaveDate,
                Gender = entity.Gender.SecureTrim(),
                CivilState = GetCivilState(entity.CivilState, language),
                From = GetFrom(entity),
                To = GetTo(entity)
            };
        }

        /// <summary>
        /// Ends the employee's range at the leave date when it falls before the period end. For
        /// example, with a period ending on the 31st, a leave date on the 15th gives the 15th,
        /// while a null or later leave date gives the 31st.
        /// </summary>
        private DateTime GetTo(BVGAbrechnungEntity entity)
        {
            if (entity.LeaveDate != null && entity.LeaveDate < _dateTo)
            {
                return entity.LeaveDate.Value;
            }

            return _dateTo;
        }

        /// <summary>
        /// Starts the range at the entry date when it falls after the period start. For example, an
        /// entry on the 10th of the first month gives the 10th, while a null or earlier entry date
        /// gives the 1st.
        /// </summary>
        private DateTime GetFrom(BVGAbrechnungEntity entity)
        {
            if (entity.EntryDate != null && entity.EntryDate > _dateFrom)
            {
                return entity.EntryDate.Value;
            }

            return _dateFrom;
        }

        private string GetCivilState(int entityCivilState, Language language)
        {
            // Values that are not defined in Zivilstand give an empty string instead of a raw
            // number.
            if (!Enum.IsDefined(typeof(Zivilstand), entityCivilState))
            {
                return string.Empty;
            }

            return ((Zivilstand) entityCivilState).DescriptionInLanguage(language);
        }
    }
}
