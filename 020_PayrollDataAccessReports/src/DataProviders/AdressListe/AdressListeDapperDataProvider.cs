/*
 * Reads employee address rows from the address entity's table and turns each row into an
 * AdressModel for an address-list report. AddParameters must run before the base class builds the
 * query, because BuildQuery and PostProcessList both read the employee key list it stores. An
 * empty or null key list selects every row, and the rows keep database order. A non-empty list
 * limits the query to those keys and then sorts the result into the order of the list. Map trims
 * the text columns and passes each group of four language columns to the base Get helper with the
 * chosen language.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;

namespace Payroll.DataAccess.Reports.DataProviders.AdressListe
{
    public class AdressListeDapperDataProvider : BaseReportDataProvider<AdressModel, AddressEntity>
    {
        /// <summary>
        /// Employee keys used both as the SQL IN filter and as the sort order of the result; null
        /// or empty means no filter.
        /// </summary>
        private List<int> _mitarbeiterList;

        public AdressListeDapperDataProvider(Commons.API.Service.IConnectionProvider connectionProvider,
            ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDao)
            : base(connectionProvider, reportsLabelDao, configDao)
        {
        }

        /// <summary>
        /// Stores the filter and sets the base Language used by Map, then returns this same
        /// instance so the call can be chained. Calling it again replaces the earlier list.
        /// </summary>
        public AdressListeDapperDataProvider AddParameters(List<int> mitarbeiterList, Language language)
        {
            _mitarbeiterList = mitarbeiterList;
            Language = language;
            return this;
        }

        protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            var parameters = new Dictionary<string, object>();

            // The constant 1=1 condition lets the optional filter below always start with AND,
            // whether or not it is added.
            var query = "SELECT * FROM " + typeof(AddressEntity).GetTableName() + " WHERE 1=1 ";

            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // Dapper expands a list parameter after IN into one parameter per element, so the
                // keys [5, 9] are sent as two values.
                query += " AND EmplKey IN @MitarbeiterKeys";
                parameters.Add("@MitarbeiterKeys", _mitarbeiterList);
            }


            return (query, new DynamicParameters(parameters));
        }

        protected override (List<AdressModel> list, Dictionary<string, object> formattedParams) PostProcessList(
            List<AdressModel> list,
            Dictionary<string, object> formattedParams)
        {
            // Puts rows in the order the caller listed the keys. With keys [42, 7], rows for 42
            // come before rows for 7. OrderBy is stable, so several rows for one key keep their
            // database order. A key listed twice sorts by its first position.
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                return (list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey)).ToList(),
                    formattedParams);
            }


            // Without a key list, no order is imposed here, and the query itself has no ORDER BY.
            return (list, formattedParams);
        }

        /// <summary>
        /// Builds one model per entity. Text columns go through SecureTrim, dates and numbers are
        /// copied unchanged, and each localized field comes from Get with its four per-language
        /// selectors and the requested language.
        /// </summary>
        protected override AdressModel Map(AddressEntity entity, Language language)
        {
            return new AdressModel
            {
                EmplKey = entity.EmplKey,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplBirthdate = entity.EmplBirthdate,
                EmplAddress = entity.EmplAddressLine.SecureTrim(),
                EmplZIP = entity.EmplAddressZip.SecureTrim(),
                EmplCity = entity.EmplCity.SecureTrim(),
                EmplShortName = entity.EmplShortName.SecureTrim(),
                EmplEntryDate = entity.EmplEntryDate,
                EmplLeaveDate = entity.EmplLeaveDate,
                EmplWorkload = entity.EmplWorkload,
                EmplPhone1 = entity.EmplPhone1.SecureTrim(),
                EmplEmailBusiness = entity.EmplEmailBusiness.SecureTrim(),
                EmplPhone2 = entity.EmplPhone2.SecureTrim(),
                EmplEmailPrivate = entity.EmplEmailPrivate.SecureTrim(),
                EmplSocialNr = entity.EmplSocialNr.SecureTrim(),
                WorkingplaceCity = entity.WorkingplaceCity.SecureTrim(),
                WorkingPlaceZIP = entity.WorkingPlaceZIP.SecureTrim(),
                JobPosition = Get(entity, language, x => x.JobPositionL1, x => x.JobPositionL2, x => x.JobPositionL3,
                    x => x.JobPositionL4),
                JobHeadPosition = Get(entity, language, x => x.JobHeadPositionL1, x => x.JobHeadPositionL2,
                    x => x.JobHeadPositionL3, x => x.JobHeadPositionL4),
                JobDepartment = Get(entity, language, x => x.JobDepartmentL1, x => x.JobDepartmentL2,
                    x => x.JobDepartmentL3, x => x.JobDepartmentL4),
                Lohncode = Get(entity, language, x => x.LohncodeDE, x => x.LohncodeFR, x => x.LohncodeIT,
                    x => x.LohncodeEN),
                SalaryType = Get(entity, language, x => x.SalaryTypeL1, x => x.SalaryTypeL2, x => x.SalaryTypeL3,
                    x => x.SalaryTypeL4),
                EmplTitle = Get(entity, language, x => x.EmplTitleL1, x => x.EmplTitleL2, x => x.EmplTitleL3,
                    x => x.EmplTitleL4),
                TaxAtSourceDeduction = Get(entity, language, x => x.TaxAtSourceDeductionL1, x => x.TaxAtSourceDeductionL2,
                    x => x.TaxAtSourceDeductionL3, x => x.TaxAtSourceDeductionL4),
                CostCenter =
                    Get(entity, language, x => x.CostCenterL1, x => x.CostCenterL2, x => x.CostCenterL3, x => x.CostCenterL4),
                SalaryAmount = entity.SalaryAmount,
                EmplBankAccountNr = entity.EmplBankAccountNr.SecureTrim(),

                EmplZusatz = entity.EmplZusatz.SecureTrim(),
                JobKey = entity.JobKey,

                EmplCountry = entity.EmplCountry.SecureTrim(),
            };
        }
    }
}
