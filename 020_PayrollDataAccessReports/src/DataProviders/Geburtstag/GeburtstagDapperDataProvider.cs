/*
 * Loads birthday report rows for one firm and a range of birth months, optionally limited to
 * chosen employees, and turns them into GeburstagModel objects. AddParameters stores the filters
 * and language in fields that BuildQuery, Map and PostProcessList read later, so it has to be
 * called first; it returns the instance for chaining. The SQL sorts by name, and PostProcessList
 * then re-sorts by birthdate, with the employee list's order breaking ties.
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

namespace Payroll.DataAccess.Reports.DataProviders.Geburtstag
{
    public class GeburtstagDapperDataProvider : BaseReportDataProvider<GeburstagModel, GeburstagEntity>
    {
        /// <summary>
        /// Also serves as the tie-break key in PostProcessList; when it is null or empty, no
        /// employee filter is added to the query.
        /// </summary>
        private List<int> _mitarbeiterList;
        private int _firma;
        private int _fromMonth;
        private int _tillMonth;
        /// <summary>
        /// Only copied into each model's Year; it does not filter the query.
        /// </summary>
        private int _year;

        public GeburtstagDapperDataProvider(
            IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDao)
            : base(connectionProvider, reportsLabelDao, configDao)
        {
        }

        /// <summary>
        /// Overwrites every filter field on each call, so on a reused instance the last call wins.
        /// </summary>
        public GeburtstagDapperDataProvider AddParameters(
            List<int> mitarbeiterList,
            int firma,
            Commons.Language language,
            int fromMonth,
            int tillMonth,
            int year)
        {
            Language = language;
            _mitarbeiterList = mitarbeiterList;
            _firma = firma;
            _fromMonth = fromMonth;
            _tillMonth = tillMonth;
            _year = year;

            return this;
        }

        protected override (List<GeburstagModel> list, Dictionary<string, object> formattedParams) PostProcessList(List<GeburstagModel> list, Dictionary<string, object> formattedParams)
        {
            // OrderBy uses the full date, so the birth year dominates: 1975-09-02 comes before
            // 1990-03-15 although March is earlier. Ties go to the employee's position in
            // _mitarbeiterList, where keys absent from it get -1; because LINQ sorting is stable,
            // rows that are still equal keep the name order from SQL.
            var result = list
                .OrderBy(x => x.EmplBirthdate)
                .ThenBy(x => _mitarbeiterList.IndexOf(x.EmplKey))
                .ToList();
            return (result, formattedParams);
        }

        protected override (string, DynamicParameters) BuildQuery()
        {
            var parameters = new Dictionary<string, object>
            {
                { "Firma", _firma },
            };

            var tableName = typeof(GeburstagEntity).GetTableName();

            var sql = $"SELECT * FROM {tableName} WHERE FK_Firma = @Firma ";

            // Dapper expands the list into one parameter per key, so IN @MitarbeiterKeys becomes
            // IN (@MitarbeiterKeys1, @MitarbeiterKeys2, ...).
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                sql += " AND EmplKey IN @MitarbeiterKeys";
                parameters.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // The months go into the SQL as integer literals. BETWEEN includes both ends, so 3 and
            // 5 match births in March, April and May.
            sql += $" AND MONTH({nameof(GeburstagEntity.EmplBirthdate)}) between {_fromMonth} and {_tillMonth}";

            // This order only shows in the result where PostProcessList finds equal birthdates and
            // equal list positions.
            sql += " ORDER BY EmplName, EmplFirstName";
            return (sql, new DynamicParameters(parameters));
        }

        protected override GeburstagModel Map(GeburstagEntity entity, Language language)
        {
            // Only the number, name and address strings pass through SecureTrim; contact, tax,
            // salary and cost-centre fields are copied as stored.
            return new GeburstagModel
            {
                Year = _year,
                EmplKey = entity.EmplKey,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplBirthdate = entity.EmplBirthdate,

                EmplAddress = entity.EmplAddress.SecureTrim(),

                EmplZIP = entity.EmplZIP.SecureTrim(),

                EmplCity = entity.EmplCity.SecureTrim(),

                JobPosition = Get(entity, language, x => x.JobPositionL1, x => x.JobPositionL2, x => x.JobPositionL3, x => x.JobPositionL4),
                JobHeadPosition = Get(entity, language, x => x.JobHeadPositionL1, x => x.JobHeadPositionL2, x => x.JobHeadPositionL3, x => x.JobHeadPositionL4),
                JobDepartment = Get(entity, language, x => x.JobDepartmentL1, x => x.JobDepartmentL2, x => x.JobDepartmentL3, x => x.JobDepartmentL4),
                Lohncode = Get(entity, language, x => x.LohncodeDE, x => x.LohncodeFR, x => x.LohncodeIT, x => x.LohncodeEN),
                EmplEntryDate = entity.EmplEntryDate,
                EmplLeaveDate = entity.EmplLeaveDate,
                EmplWorkload = entity.EmplWorkload,
                EmplTelBusiness = entity.EmplTelBusiness,
                EmplEmailBusiness = entity.EmplEmailBusiness,
                EmplTelMobile = entity.EmplTelMobile,
                EmplEmailPrivate = entity.EmplEmailPrivate,
                EmplSocialNr = entity.EmplSocialNr,
                WorkingplaceCity = entity.WorkingplaceCity,
                WorkingPlaceZIP = entity.WorkingPlaceZIP,
                SalaryTypeL1 = entity.SalaryTypeL1,
                SalaryTypeL2 = entity.SalaryTypeL2,
                SalaryTypeL3 = entity.SalaryTypeL3,
                SalaryTypeL4 = entity.SalaryTypeL4,
                EmplTitleL1 = entity.EmplTitleL1,
                EmplTitleL2 = entity.EmplTitleL2,
                EmplTitleL3 = entity.EmplTitleL3,
                EmplTitleL4 = entity.EmplTitleL4,
                EmplShortName = entity.EmplShortName,
                TaxAtSourceDeductionL1 = entity.TaxAtSourceDeductionL1,
                TaxAtSourceDeductionL2 = entity.TaxAtSourceDeductionL2,
                TaxAtSourceDeductionL3 = entity.TaxAtSourceDeductionL3,
                TaxAtSourceDeductionL4 = entity.TaxAtSourceDeductionL4,
                CostCenterL1 = entity.CostCenterL1,
                CostCenterL2 = entity.CostCenterL2,
                CostCenterL3 = entity.CostCenterL3,
                CostCenterL4 = entity.CostCenterL4,
                SalaryAmount = entity.SalaryAmount,
                EmplBankAccountNr = entity.EmplBankAccountNr,
                EmplCountry = entity.EmplCountry
            };
        }
    }
}
