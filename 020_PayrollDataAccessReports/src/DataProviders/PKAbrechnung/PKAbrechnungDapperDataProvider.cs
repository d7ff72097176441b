/*
 * Loads the PKAbrechnung report with two queries on one connection. First it finds the distinct
 * employees that have SalJahr rows in the chosen year and months with a wage type whose
 * TypJahresAuswertung is PersonalKreditoren30Tage. It then loads the PKAbrechnungEntity rows for
 * those employees that are also in the caller's list. ProcessParameters supplies insurance header
 * values for the year. Map converts each row, clipping the period to the employee's entry and
 * leave dates and localising the civil state. AddParameters must be called before GetDataAsync,
 * because the queries, the period bounds and the employee list all come from the fields it sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Commons;
using Commons.API.i18n;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;

namespace Payroll.DataAccess.Reports.DataProviders.PKAbrechnung
{
    public class PKAbrechnungDapperDataProvider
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
        /// The initial value is replaced in the constructor by the configured report timeout, which
        /// is passed to both queries as the Dapper command timeout in seconds.
        /// </summary>
        private readonly int _timeout = 30;

        public PKAbrechnungDapperDataProvider(IConnectionProvider connectionProvider, InsuranceDaoV2 insuranceDao, ConfigDaoV2 configDaoV2)
        {
            _connectionProvider = connectionProvider;
            _insuranceDao = insuranceDao;
            _configDaoV2 = configDaoV2;
            // The connection provider is cast to IConnectionProviderSqlClient here and in
            // GetDataAsync, so any other implementation makes construction throw
            // InvalidCastException.
            _timeout = _configDaoV2.GetReportTimeOut(((IConnectionProviderSqlClient)connectionProvider).GetDbConnection(Database.Payroll));
        }

        /// <summary>
        /// Computes the period bounds immediately, so a month outside 1 to 12 makes the DateTime
        /// constructor throw ArgumentOutOfRangeException here rather than during the query.
        /// </summary>
        public PKAbrechnungDapperDataProvider AddParameters(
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

            _dateFrom = new DateTime(_jahr, _vonMonat, 1);
            // Last calendar day of bisMonat at midnight, for example day 29 for month 2 in a leap
            // year.
            _dateTo = new DateTime(_jahr, _bisMonat, DateTime.DaysInMonth(_jahr, _bisMonat));

            return this;
        }

        /// <summary>
        /// Builds header values keyed by label name from the insurance record for _jahr of kind
        /// LohncodePerson.KK, with the name chosen in _language.
        /// </summary>
        private Dictionary<string, object> ProcessParameters(System.Data.IDbConnection connection, DynamicParameters parameters)
        {
            var formattedParams = new Dictionary<string, object>();

            // Versicherung
            var versicherung = _insuranceDao.Get(connection, _jahr, LohncodePerson.KK);

            formattedParams.Add("Insurance-Name", I18nUtils.GetBezeichnung(versicherung, _language));
            formattedParams.Add("Insurance-Nr", versicherung.versNr1.SecureTrim());
            formattedParams.Add("Insurance-ContractNr", versicherung.policeabrnr.SecureTrim());

            return formattedParams;
        }

        public async Task<(IEnumerable<PKAbrechnungModel> list, Dictionary<string, object> formattedParams)> GetDataAsync()
        {
            using (var connection = ((IConnectionProviderSqlClient)_connectionProvider).GetDbConnection(Database.Payroll))
            {
                // Step 1: Get Employees
                var (employeeQuery, employeeParams) = BuildEmployeeQuery();
                // Header values are built before the employee query, so the early empty return
                // below still carries them.
                var formattedParams = ProcessParameters(connection, employeeParams);
                var employeeIds = await connection.QueryAsync<int>(employeeQuery, employeeParams, commandTimeout: _timeout);

                // Intersect with filtered employees
                var filteredIds = _mitarbeiterList.Intersect(employeeIds);

                // filteredIds is a lazy Intersect that keeps _mitarbeiterList order and drops
                // duplicates, so [5, 2, 5] against found keys [2, 5, 8] gives [5, 2]. A null list
                // throws ArgumentNullException here.
                if (!filteredIds.Any())
                {
                    return (Enumerable.Empty<PKAbrechnungModel>(), formattedParams);
                }

                // Step 2: Get Report Data
                var (reportQuery, reportParams) = BuildReportQuery(filteredIds);
                // Dapper buffers results by default, so entities is fully read before the using
                // block disposes the connection.
                var entities = await connection.QueryAsync<PKAbrechnungEntity>(reportQuery, reportParams, commandTimeout: _timeout);

                // Select is lazy, so Map runs each time the caller enumerates models, after the
                // connection is closed. This works because Map uses only instance fields and the
                // buffered rows.
                var models = entities.Select(x => Map(x, _language));
                return (models, formattedParams);
            }
        }

        private (string query, DynamicParameters parameters) BuildEmployeeQuery()
        {
            // Year and months are compared on j.datum with inclusive month bounds. The wage type
            // filter inlines the PersonalKreditoren30Tage enum value as an integer literal, so
            // only the period values are parameters.
            var query = "SELECT DISTINCT FK_Pers AS EmplKey FROM " + typeof(SalJahr).GetTableName() + " AS j " +
                        "INNER JOIN " + typeof(SalLohnarten).GetTableName() + " AS l ON j.FK_Lohnart = l.Key_Lohnart " +
                        "WHERE Year(j.datum) = @Jahr AND (Month(j.datum) >=  @VonMonat AND Month(j.datum) <=  @BisMonat) " +
                        $"  AND l.{nameof(SalLohnarten.TypJahresAuswertung)} = {Convert.ToInt32(TypJahresAuswertung.PersonalKreditoren30Tage)} ";

            var parameters = new Dictionary<string, object>
            {
                { "@Jahr", _jahr },
                { "@VonMonat", _vonMonat },
                { "@BisMonat", _bisMonat }
            };

            return (query, new DynamicParameters(parameters));
        }

        private (string query, DynamicParameters parameters) BuildReportQuery(IEnumerable<int> emplIds)
        {
            // Dapper expands @EmplIds into a parameter list. The year and month window on
            // SalaryCycleDate repeats the employee query's window, so both steps see the same
            // period.
            var query = "SELECT * FROM " + typeof(PKAbrechnungEntity).GetTableName() + " WHERE EmplKey IN @EmplIds " + 
                        $"AND (YEAR(SalaryCycleDate) = @Jahr AND (MONTH(SalaryCycleDate) >= @VonMonat AND MONTH(SalaryCycleDate) <= @BisMonat))";

            var parameters = new Dictionary<string, object>
            {
                { "@EmplIds", emplIds },
                { "@Jahr", _jahr },
                { "@VonMonat", _vonMonat },
                { "@BisMonat", _bisMonat }
            };

            return (query, new DynamicParameters(parameters));
        }

        private PKAbrechnungModel Map(PKAbrechnungEntity entity, Language language)
        {
            var model = new PKAbrechnungModel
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

            return model;
        }
        
        /// <summary>
        /// Returns the earlier of leave date and period end: if the period ends on the last day of
        /// month 6, a leave date in month 4 is returned, while a later leave date or none gives
        /// _dateTo.
        /// </summary>
        private DateTime GetTo(PKAbrechnungEntity entity)
        {
            if (entity.LeaveDate.HasValue)
            {
                if (entity.LeaveDate.Value < _dateTo)
                {
                    return entity.LeaveDate.Value;
                }
            }
            return _dateTo;
        }

        /// <summary>
        /// Returns the later of entry date and period start: an entry in month 3 of a period
        /// starting in month 1 gives the entry date, while an earlier or missing entry gives
        /// _dateFrom.
        /// </summary>
        private DateTime GetFrom(PKAbrechnungEntity entity)
        {
             if (entity.EntryDate.HasValue)
             {
                 if (entity.EntryDate.Value > _dateFrom)
                 {
                     return entity.EntryDate.Value;
                 }
             }
             return _dateFrom;
        }

        /// <summary>
        /// Values with no matching Zivilstand member give an empty string instead of a cast to an
        /// undefined enum value.
        /// </summary>
        private string GetCivilState(int entityCivilState, Language language)
        {
            if (!Enum.IsDefined(typeof(Zivilstand), entityCivilState))
            {
                return string.Empty;
            }
            return Utils.DescriptionInLanguage((Zivilstand)entityCivilState, language);
        }
    }
}
