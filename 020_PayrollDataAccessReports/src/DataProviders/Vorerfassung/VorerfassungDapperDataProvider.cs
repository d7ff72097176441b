/*
 * Loads VorerfassungEntity rows for one firm, narrows them by optional pay run, employee keys and
 * pay-code key range, and maps each to a VorerfassungModel with texts picked for the report
 * language. AddParameters must run first, because BuildQuery, Map and PostProcessList read the
 * fields it sets; it returns the instance so calls can be chained. The SQL has no ORDER BY, so the
 * only ordering applied here is PostProcessList's sort by position in the employee list.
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

namespace Payroll.DataAccess.Reports.DataProviders.Vorerfassung
{
    public class VorerfassungDapperDataProvider : BaseReportDataProvider<VorerfassungModel, VorerfassungEntity>
    {
        /// <summary>
        /// Null leaves the pay run unfiltered.
        /// </summary>
        private int? _lohnLauf;
        /// <summary>
        /// The range filter needs both bounds; if only one of them is set, it is ignored.
        /// </summary>
        private int? _vonLoa;
        private int? _bisLoa;
        /// <summary>
        /// Null or empty means all employees of the firm; otherwise the list both filters and
        /// orders the result.
        /// </summary>
        private List<int> _mitarbeiterList;
        private int _firma;

        public VorerfassungDapperDataProvider(
            IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDao)
            : base(connectionProvider, reportsLabelDao, configDao)
        {
        }

        /// <summary>
        /// Replaces every filter field on each call, so a reused instance keeps nothing from the
        /// previous call.
        /// </summary>
        public VorerfassungDapperDataProvider AddParameters(
            int? lohnLauf,
            int? vonLoa,
            int? bisLoa,
            List<int> mitarbeiterList,
            int firma,
            Commons.Language language)
        {
            Language = language;
            _lohnLauf = lohnLauf;
            _vonLoa = vonLoa;
            _bisLoa = bisLoa;
            _mitarbeiterList = mitarbeiterList;
            _firma = firma;
            return this;
        }

        protected override (string, DynamicParameters) BuildQuery()
        {
            var parameters = new Dictionary<string, object>
            {
                { "@Firma", _firma }
            };

            var tableName = typeof(VorerfassungEntity).GetTableName();

            var sql = $"SELECT * FROM {tableName} WHERE FK_Firma = @Firma";

            // Each optional clause is appended with AND after the firm condition, so together the
            // filters only narrow the result.
            if (_lohnLauf != null)
            {
                sql += " AND (ParRunKey = @LohnLauf)";
                parameters.Add("@LohnLauf", _lohnLauf.Value);
            }

            // The same list drives this IN filter and the sort in PostProcessList.
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                sql += " AND EmplKey IN @MitarbeiterKeys";
                parameters.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // Inclusive at both ends: VonLoa 100 and BisLoa 199 keep pay-code keys 100 through
            // 199.
            if (_vonLoa != null && _bisLoa != null)
            {
                sql += " AND (BeforeCollectionPayCodeKey >= @VonLoa  AND BeforeCollectionPayCodeKey <= @BisLoa)";
                parameters.Add("@VonLoa", _vonLoa.Value);
                parameters.Add("@BisLoa", _bisLoa.Value);
            }

            return (sql, new DynamicParameters(parameters));
        }

        protected override (List<VorerfassungModel> list, Dictionary<string, object> formattedParams) PostProcessList(List<VorerfassungModel> list, Dictionary<string, object> formattedParams)
        {
            // Sorts rows by their employee's index in _mitarbeiterList, so for keys [42, 7] all
            // rows of 42 come before those of 7. The sort is stable, so one employee's rows keep
            // the order in which the database returned them.
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                var result = list
                    .OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey))
                    .ToList();

                return (result, formattedParams);
            }

            // Without an employee list the rows stay in database order, which the query does not
            // fix.
            return (list, formattedParams);
        }

        protected override VorerfassungModel Map(VorerfassungEntity entity, Language language)
        {
            // Code, caption, account, cost-centre and client strings are trimmed. Job,
            // FinBCAspect3, FinBCAspect4 and SalaryPositionCaption are each picked by Get from
            // four language columns; for the caption these are the columns suffixed 0 to 3 rather
            // than L1 to L4.
            return new VorerfassungModel
            {
                FK_Firma = entity.FK_Firma,
                BeforeCollectionKey = entity.BeforeCollectionKey,
                BeforeCollectionPayCodeKey = entity.BeforeCollectionPayCodeKey,
                BeforeCollectionPayCodeNo = entity.BeforeCollectionPayCodeNo.SecureTrim(),
                BeforeCollectionPayCodeCaption = entity.BeforeCollectionPayCodeCaption.SecureTrim(),
                BeforeCollectionUnit = entity.BeforeCollectionUnit,
                BeforeCollectionRate = entity.BeforeCollectionRate,
                BeforeCollectionUnitNull = entity.BeforeCollectionUnitNull,
                BeforeCollectionRateNull = entity.BeforeCollectionRateNull,
                BeforeCollectionForwardTo = entity.BeforeCollectionForwardTo,
                EmplKey = entity.EmplKey,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplBirthdate = entity.EmplBirthdate,
                Job = Get(entity, language, x => x.JobL1, x => x.JobL2, x => x.JobL3, x => x.JobL4),
                JobSort = entity.JobSort,
                ParRunDate = entity.ParRunDate,
                FinBCDistributeType = entity.FinBCDistributeType,
                FinBCAmount = entity.FinBCAmount,
                FinBCFinDebitNo = entity.FinBCFinDebitNo.SecureTrim(),
                FinBCFinCreditNo = entity.FinBCFinCreditNo.SecureTrim(),
                FinBCCostCentreNo = entity.FinBCCostCentreNo.SecureTrim(),
                FinBCCostCentreL1 = entity.FinBCCostCentreL1.SecureTrim(),
                FinBCAspect3No = entity.FinBCAspect3No.SecureTrim(),
                FinBCAspect3 = Get(entity, language, x => x.FinBCAspect3L1, x => x.FinBCAspect3L2, x => x.FinBCAspect3L3, x => x.FinBCAspect3L4),
                FinBCAspect4Key = entity.FinBCAspect4Key,
                FinBCAspect4 = Get(entity, language, x => x.FinBCAspect4L1, x => x.FinBCAspect4L2, x => x.FinBCAspect4L3, x => x.FinBCAspect4L4),
                FinBCAspect4No = entity.FinBCAspect4No.SecureTrim(),
                Kstnr = entity.Kstnr.SecureTrim(),
                Bezeichnung = entity.Bezeichnung.SecureTrim(),
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity.SecureTrim(),
                SalaryPositionCaption = Get(entity, language,
                    x => x.SalaryPositionCaption0,
                    x => x.SalaryPositionCaption1,
                    x => x.SalaryPositionCaption2,
                    x => x.SalaryPositionCaption3)
            };
        }
    }
}
