/*
 * Builds and runs the anniversary report over the JubilaeumEntity table. AddParameters stores the
 * filters on the instance and returns it for chaining. BuildQuery turns those filters into SQL
 * conditions with Dapper parameters, and Map turns each entity into a JubilaeumModel with trimmed
 * text and one string per localised label. PostProcessList then puts the rows back into the order
 * of the requested employee keys. All three overrides read the fields that AddParameters sets, so
 * AddParameters has to run before the base class uses them, and an instance holds one set of
 * filters at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.i18n;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;

namespace Payroll.DataAccess.Reports.DataProviders.Jubilaeum
{
    public class JubilaeumDapperDataProvider : BaseReportDataProvider<JubilaeumModel, JubilaeumEntity>
    {
        /// <summary>
        /// Employee keys to restrict the report to; their order also sets the output order in
        /// PostProcessList, and a null or empty list means no employee filter.
        /// </summary>
        private List<int> _mitarbeiterList;
        private int _firma;
        /// <summary>
        /// Month bounds matched against EmplAnniversaryMonth; the filter applies only when both
        /// bounds are set, so a single bound on its own is ignored.
        /// </summary>
        private int? _vonMonat;
        private int? _bisMonat;
        /// <summary>
        /// Department key compared with JobDepartmentKey; null means all departments are included.
        /// </summary>
        private int? _abteilungKey;

        public JubilaeumDapperDataProvider(IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDao)
            : base(connectionProvider, reportsLabelDao, configDao)
        {
        }

        /// <summary>
        /// Overwrites every filter on each call, so values from an earlier call never linger, and
        /// stores the language on the base class Language property for later mapping.
        /// </summary>
        public JubilaeumDapperDataProvider AddParameters(
            List<int> mitarbeiterList,
            int firma,
            int? vonMonat,
            int? bisMonat,
            Language language,
            int? abteilungKey)
        {
            Language = language;

            _mitarbeiterList = mitarbeiterList;
            _firma = firma;
            _vonMonat = vonMonat;
            _bisMonat = bisMonat;
            _abteilungKey = abteilungKey;

            return this;
        }

        protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            var parameters = new Dictionary<string, object>
            {
                { "@Firma", _firma }
            };

            // WHERE 1=1 lets each optional filter below be appended as " AND ..." without tracking
            // whether it is the first condition.
            var query = $"SELECT * FROM {typeof(JubilaeumEntity).GetTableName()} WHERE 1=1 ";

            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // Dapper expands the list into a parenthesised list with one parameter per key, so
                // any number of keys fits the same query text.
                query += " AND EmplKey IN @MitarbeiterKeys";
                parameters.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            if (_vonMonat.HasValue && _bisMonat.HasValue)
            {
                // Both bounds are inclusive, so von 3 and bis 5 matches anniversary months 3, 4
                // and 5.
                query += " AND (EmplAnniversaryMonth >= @VonMonat AND EmplAnniversaryMonth <= @BisMonat)";
                parameters.Add("@VonMonat", _vonMonat);
                parameters.Add("@BisMonat", _bisMonat);
            }

            if (_abteilungKey.HasValue)
            {
                query += " AND JobDepartmentKey = @JobDepartmentKey";
                parameters.Add("@JobDepartmentKey", _abteilungKey.Value);
            }

            return (query, new DynamicParameters(parameters));
        }

        protected override (List<JubilaeumModel> list, Dictionary<string, object> formattedParams) PostProcessList(List<JubilaeumModel> list, Dictionary<string, object> formattedParams)
        {
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // SQL returns rows in no guaranteed order, so rows are sorted by each key's
                // position in the requested list: for keys [7, 3, 9] the rows come out as 7, 3, 9.
                // OrderBy is stable, so several rows for one employee keep their fetched order
                // among themselves.
                return (list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey)).ToList(), formattedParams);
            }

            // Without an employee list the rows keep whatever order the query returned.
            return (list, formattedParams);
        }

        protected override JubilaeumModel Map(JubilaeumEntity entity, Language language)
        {
            // Name, address, e-mail and client text columns are trimmed with SecureTrim, while
            // phone, private e-mail, social number, workplace, bank, country and numeric values
            // are copied unchanged. A leave date of DateTime.MinValue is treated as no leave date
            // and becomes null. Each Get call receives the entity, the language and four column
            // selectors in a fixed order. For Lohncode, the DE, FR, IT and EN columns fill the
            // positions that the L1 to L4 columns take for the other labels.
            var jubilaeum =  new JubilaeumModel
            {
                EmplKey = entity.EmplKey,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplShortName = entity.EmplShortName.SecureTrim(),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplStreet = entity.EmplStreet.SecureTrim(),
                EmplZIP = entity.EmplZIP.SecureTrim(),
                EmplCity = entity.EmplCity.SecureTrim(),
                EmplEMail = entity.EmplEMail.SecureTrim(),
                EmplEntranceDate = entity.EmplEntranceDate,
                EmplYearsOfService = entity.EmplYearsOfService,
                EmplAnniversaryMonth = entity.EmplAnniversaryMonth,
                EmplLeaveDate = entity.EmplLeaveDate == DateTime.MinValue ? (DateTime?)null : entity.EmplLeaveDate,
                EmplTechnicalEntrance = entity.EmplTechnicalEntrance,
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity.SecureTrim(),
                EmplEntryDate = entity.EmplEntryDate,
                EmplWorkload = entity.EmplWorkload,
                EmplPhone1 = entity.EmplPhone1,
                EmplPhone2 = entity.EmplPhone2,
                EmplEmailPrivate = entity.EmplEmailPrivate,
                EmplSocialNr = entity.EmplSocialNr,
                WorkingplaceCity = entity.WorkingplaceCity,
                WorkingPlaceZIP = entity.WorkingPlaceZIP,
                SalaryAmount = entity.SalaryAmount,
                EmplBankAccountNr = entity.EmplBankAccountNr,
                EmplBirthdate = entity.EmplBirthdate,
                EmplCountry = entity.EmplCountry,
                JobPosition = Get(entity, language, 
                    x => x.JobPositionL1,
                    x => x.JobPositionL2,
                    x => x.JobPositionL3,
                    x => x.JobPositionL4),
                JobHeadPosition = Get(entity, language, 
                    x => x.JobHeadPositionL1,
                    x => x.JobHeadPositionL2,
                    x => x.JobHeadPositionL3,
                    x => x.JobHeadPositionL4),
                JobDepartment = Get(entity, language, 
                    x => x.JobDepartmentL1,
                    x => x.JobDepartmentL2,
                    x => x.JobDepartmentL3,
                    x => x.JobDepartmentL4),
                Lohncode = Get(entity, language,
                    x => x.LohncodeDE,
                    x => x.LohncodeFR,
                    x => x.LohncodeIT,
                    x => x.LohncodeEN),
                SalaryType = Get(entity, language, 
                    x => x.SalaryTypeL1,
                    x => x.SalaryTypeL2,
                    x => x.SalaryTypeL3,
                    x => x.SalaryTypeL4),
                EmplTitle = Get(entity, language, 
                    x => x.EmplTitleL1,
                    x => x.EmplTitleL2,
                    x => x.EmplTitleL3,
                    x => x.EmplTitleL4),
                TaxAtSourceDeduction = Get(entity, language, 
                    x => x.TaxAtSourceDeductionL1,
                    x => x.TaxAtSourceDeductionL2,
                    x => x.TaxAtSourceDeductionL3,
                    x => x.TaxAtSourceDeductionL4),
                CostCenter = Get(entity, language, 
                    x => x.CostCenterL1,
                    x => x.CostCenterL2,
                    x => x.CostCenterL3,
                    x => x.CostCenterL4),
            };

            return jubilaeum;
        }
    }
}
