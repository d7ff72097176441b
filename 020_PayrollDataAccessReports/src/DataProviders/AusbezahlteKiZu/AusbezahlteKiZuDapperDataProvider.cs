/*
 * Loads AusbezahlteKiZu rows for one company from the entity table with Dapper and maps each
 * entity to a model. The rows are filtered by year, by an inclusive month range, and optionally by
 * employee keys and canton. AddParameters must run first, because it stores the filter values in
 * fields and sets Language. The BuildQuery, PostProcessList and Map overrides then read those
 * fields, so one instance holds one filter set at a time.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;

namespace Payroll.DataAccess.Reports.DataProviders.AusbezahlteKiZu
{
    public class AusbezahlteKiZuDapperDataProvider : BaseReportDataProvider<AusbezahlteKiZuModel, AusbezahlteKiZuEntity>
    {
        /// <summary>
        /// Filter state written by AddParameters and read by BuildQuery and PostProcessList. Until
        /// AddParameters runs, the ints are 0 and the string and list are null.
        /// </summary>
        private int _vonMonat;  
        private int _bisMonat;
        private int _jahr;
        private string _kanton;
        private List<int> _mitarbeiterList;
        private int _firma;

        public AusbezahlteKiZuDapperDataProvider(
            IConnectionProvider connectionProvider,
            ReportsLabelDaoV2 reportsLabelDao,
            ConfigDaoV2 configDao)
            : base(connectionProvider, reportsLabelDao, configDao) { }

        /// <summary>
        /// Returns this so that further calls can be chained on the same instance. Calling it again
        /// replaces every stored filter value.
        /// </summary>
        public AusbezahlteKiZuDapperDataProvider AddParameters(
            int vonMonat,
            int bisMonat,
            int jahr,
            string kanton,
            List<int> mitarbeiterList,
            int firma,
            Language language)
        {
            Language = language;
            _vonMonat = vonMonat;
            _bisMonat = bisMonat;
            _jahr = jahr;
            _kanton = kanton;
            _mitarbeiterList = mitarbeiterList;
            _firma = firma;
            return this;
        }

        protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            // Normalize kanton
            var kanton = _kanton;
            // A blank canton, or any value starting with Alle, is cleared here, and a cleared
            // canton later skips the canton filter entirely.
            if (string.IsNullOrWhiteSpace(kanton) || kanton.StartsWith("Alle"))
            {
                kanton = string.Empty;
            }

            // Start building SQL
            var sql = "SELECT * FROM " + typeof(AusbezahlteKiZuEntity).GetTableName() + " WHERE FK_Firma = @Firma";
            // Every filter value goes in as a named parameter rather than being concatenated into
            // the SQL; only the table name comes from the entity type.
            var parameters = new Dictionary<string, object>
        {
            { "@Firma", _firma }
        };

            // Mitarbeiter Filter
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // Dapper expands a list parameter after IN into a parenthesised list with one
                // parameter per key. An empty or absent selection skips this filter, so it returns
                // all of the company's employees rather than none.
                sql += " AND EmplKey IN @MitarbeiterKeys";
                parameters.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // Jahr Filter
            sql += " AND (YEAR(ParRunDate) = @Jahr)";
            // Year and month are both taken from ParRunDate, so the payroll run date decides which
            // rows fall in the period.
            parameters.Add("@Jahr", _jahr);

            // Monat Filter
            sql += " AND (MONTH(ParRunDate) >= @VonMonat AND MONTH(ParRunDate) <= @BisMonat)";
            // Both bounds are inclusive: von 3 and bis 5 keeps months 3, 4 and 5. If von is
            // greater than bis, no row matches.
            parameters.Add("@VonMonat", _vonMonat);
            parameters.Add("@BisMonat", _bisMonat);

            // Kanton Filter
            if (!string.IsNullOrEmpty(kanton))
            {
                // rtrim on the column lets stored values with trailing padding match. The
                // parameter itself is not trimmed, so a canton value with trailing spaces finds
                // nothing.
                sql += " AND (rtrim(EmplChildBonusState) = @Kanton)";
                parameters.Add("@Kanton", kanton);
            }


            // Return as expected by base method
            return (sql, new DynamicParameters(parameters));
        }

        /// <summary>
        /// When employees were selected, rows are reordered to follow the selection order;
        /// otherwise the query's order is kept.
        /// </summary>
        protected override(List<AusbezahlteKiZuModel> list, Dictionary<string, object> formattedParams)
            PostProcessList(List<AusbezahlteKiZuModel> list, Dictionary<string, object> formattedParams)
        {
            // Apply ordering
            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                // OrderBy is stable, so each employee's rows keep their relative order. With the
                // selection [12, 3], all rows for key 12 come before those for key 3. IndexOf runs
                // a linear search for every row.
                return(list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey)).ToList(), formattedParams);
            }
            return(list, formattedParams);
        }

        /// <summary>
        /// Copies every entity column into the model. String columns pass through SecureTrim, while
        /// keys, dates and Amount are copied unchanged.
        /// </summary>
        protected override AusbezahlteKiZuModel Map(AusbezahlteKiZuEntity entity, Language language)
        {
            return new AusbezahlteKiZuModel()
            {
                FK_Firma = entity.FK_Firma,
                EmplKey = entity.EmplKey,
                EmplNo = entity.EmplNo.SecureTrim(),
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                AHVNr = entity.AHVNr.SecureTrim(),
                SozVersNr = entity.SozVersNr.SecureTrim(),
                EmplEntranceDate = entity.EmplEntranceDate,
                EmplLeaveDate = entity.EmplLeaveDate,
                Amount = entity.Amount,
                EmplChildBonusState = entity.EmplChildBonusState.SecureTrim(),
                ParRunDate = entity.ParRunDate,
                ParRunKey = entity.ParRunKey,
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity.SecureTrim()
            };
        }

    }
}
