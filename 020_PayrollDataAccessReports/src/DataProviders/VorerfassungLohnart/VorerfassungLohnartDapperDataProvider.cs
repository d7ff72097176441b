/*
 * Reads pre-collected pay code entries of one company from the entity's table and maps each row to
 * a VorerfassungLohnartModel. AddParameters must run before the base class builds the query, since
 * BuildQuery and PostProcessList read the fields it sets. The company filter is always applied.
 * The payroll run, the employee keys and the pay code key range are added only when they are
 * supplied. A non-empty employee key list also sets the order of the result, as in the address
 * list provider.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;

namespace Payroll.DataAccess.Reports.DataProviders.VorerfassungLohnart
{
    public class VorerfassungLohnartDapperDataProvider : BaseReportDataProvider<VorerfassungLohnartModel, VorerfassungLohnartEntity>
    {
        /// <summary>
        /// Payroll run key; null leaves runs unfiltered.
        /// </summary>
        private int? _lohnLauf;
        /// <summary>
        /// Lower bound of the pay code key range; it takes effect only together with _bisLoa.
        /// </summary>
        private int? _vonLoa;
        private int? _bisLoa;
        /// <summary>
        /// Employee keys for the IN filter and for the result order; null or empty means all
        /// employees.
        /// </summary>
        private List<int> _mitarbeiterList;
        /// <summary>
        /// Not nullable, so the company filter is always sent, with 0 if AddParameters was never
        /// called.
        /// </summary>
        private int _firma;

        public VorerfassungLohnartDapperDataProvider(Commons.API.Service.IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao,ConfigDaoV2 configDao)
            : base(connectionProvider, reportsLabelDao,  configDao)
        {
        }

        /// <summary>
        /// Stores every filter and the report language, then returns this instance for chaining. A
        /// later call overwrites all earlier values.
        /// </summary>
        public VorerfassungLohnartDapperDataProvider AddParameters(
            int? lohnLauf, int? vonLoa, int? bisLoa, List<int> mitarbeiterList, int firma, Language language)
        {
            Language = language;
            _lohnLauf = lohnLauf;
            _vonLoa = vonLoa;
            _bisLoa = bisLoa;
            _mitarbeiterList = mitarbeiterList;
            _firma = firma;
            return this;
        }

        protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            var parameters = new Dictionary<string, object>
            {
                { "@Firma", _firma }
            };

            // The company condition comes first, so every optional filter below can be appended
            // with AND.
            var query = "SELECT * FROM " + typeof(VorerfassungLohnartEntity).GetTableName() +
                        " WHERE FK_Firma = @Firma";

            if (_lohnLauf != null)
            {
                // Matched against ParRunKey, which Map also copies into the model.
                query += " AND (ParRunKey = @LohnLauf)";
                parameters.Add("@LohnLauf", _lohnLauf.Value);
            }

            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // Dapper expands the list into one parameter per key.
                query += " AND EmplKey IN @MitarbeiterKeys";
                parameters.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // The range is applied only when both bounds are set; a single bound alone is ignored.
            // Both ends are inclusive, so 100 to 199 keeps keys 100 and 199. A lower bound above
            // the upper bound returns no rows.
            if (_vonLoa != null && _bisLoa != null)
            {
                query += " AND (BeforeCollectionPayCodeKey >= @VonLoa  AND BeforeCollectionPayCodeKey <= @BisLoa)";
                parameters.Add("@VonLoa", _vonLoa.Value);
                parameters.Add("@BisLoa", _bisLoa.Value);
            }

            return (query, new DynamicParameters(parameters));
        }

        protected override (List<VorerfassungLohnartModel> list, Dictionary<string, object> formattedParams) PostProcessList(
            List<VorerfassungLohnartModel> list,
            Dictionary<string, object> formattedParams)
        {
            // Sorts rows into the order of the caller's key list. With keys [42, 7], rows for 42
            // come first. OrderBy is stable, so rows of one employee keep their database order. A
            // duplicated key sorts by its first position.
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                return (list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey)).ToList(),
                    formattedParams);
            }


            return (list, formattedParams);
        }

        /// <summary>
        /// Text columns go through SecureTrim; keys, numbers, dates and the two integer Null
        /// columns are copied unchanged. All four Job columns are copied, and none is chosen by
        /// language.
        /// </summary>
        protected override VorerfassungLohnartModel Map(VorerfassungLohnartEntity entity, Language language)
        {
            return new VorerfassungLohnartModel
            {
                FK_Firma = entity.FK_Firma,
                BeforeCollectionKey = entity.BeforeCollectionKey,
                BeforeCollectionPayCodeKey = entity.BeforeCollectionPayCodeKey,
                BeforeCollectionPayCodeNo = entity.BeforeCollectionPayCodeNo.SecureTrim(),
                BeforeCollectionPayCodeCaption = entity.BeforeCollectionPayCodeCaption.SecureTrim(),
                BeforeCollectionUnit = entity.BeforeCollectionUnit,
                BeforeCollectionRate = entity.BeforeCollectionRate,
                BeforeCollectionProcessedAt = entity.BeforeCollectionProcessedAt,
                BeforeCollectionUnitNull = entity.BeforeCollectionUnitNull,
                BeforeCollectionRateNull = entity.BeforeCollectionRateNull,
                BeforeCollectionForwardTo = entity.BeforeCollectionForwardTo,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplKey = entity.EmplKey,
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplBirthdate = entity.EmplBirthdate,
                JobL1 = entity.JobL1.SecureTrim(),
                JobL2 = entity.JobL2.SecureTrim(),
                JobL3 = entity.JobL3.SecureTrim(),
                JobL4 = entity.JobL4.SecureTrim(),
                JobSort = entity.JobSort,
                ParRunKey = entity.ParRunKey,
                ParRunDate = entity.ParRunDate,
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity.SecureTrim()
            };
        }
    }
}
