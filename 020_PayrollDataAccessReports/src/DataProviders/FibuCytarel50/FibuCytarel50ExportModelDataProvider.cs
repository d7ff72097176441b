/*
 * Loads the payroll posting rows that the converter turns into export lines. BuildQuery selects
 * from the entity's table for firm 1, optionally narrowed to one payroll run. Map turns each
 * entity into a FibuCytarel50Model with trimmed numbers and labels for the chosen language. Both
 * are overrides of BaseReportDataProvider hooks. AddParameters has to be called first, since it
 * sets the Language used by Map and the run filter read by BuildQuery.
 */
using System.Collections.Generic;
using Commons;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;

namespace Payroll.DataAccess.Reports.DataProviders.FibuCytarel50
{
    public class FibuCytarel50ExportModelDataProvider : BaseReportDataProvider<FibuCytarel50Model, FibuCytarel50Entity>
    {
        /// <summary>
        /// Null means no run filter, so every run of the firm is read.
        /// </summary>
        private int? _lohnLauf;

        public FibuCytarel50ExportModelDataProvider(IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDao) : base(connectionProvider, reportsLabelDao, configDao)
        {
        }

        /// <summary>
        /// Returns the same instance so the call can be chained. The values stay on the instance,
        /// so one provider holds one set of parameters at a time.
        /// </summary>
        public FibuCytarel50ExportModelDataProvider AddParameters(int? lohnLauf, Language language)
        {
            Language = language;
            _lohnLauf = lohnLauf;
            return this;
        }

        protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            // The firm is fixed at 1 and still goes in as a parameter, not as SQL text.
            const int firma = 1;
            var args = new Dictionary<string, object>
            {
                { "@Firma", firma }
            };
            // Only the table name is spliced into the SQL; values travel as Dapper parameters. The
            // trailing space keeps the appended AND clause apart.
            var query = $"SELECT * FROM {typeof(FibuCytarel50Entity).GetTableName()} WHERE FK_Firma = @Firma ";
            // For example, lohnLauf 42 appends AND (ParRunKey = @LohnLauf) with @LohnLauf = 42;
            // null leaves the filter on the firm alone.
            if (_lohnLauf != null)
            {
                query += " AND (ParRunKey = @LohnLauf)";
                args.Add("@LohnLauf", _lohnLauf.Value);
            }

            return (query, new DynamicParameters(args));
        }

        /// <summary>
        /// Number fields pass through SecureTrim, so padded values compare equal when the converter
        /// groups on them. Each label is taken by Get from its four L1 to L4 columns according to
        /// the language.
        /// </summary>
        protected override FibuCytarel50Model Map(FibuCytarel50Entity entity, Language language)
        {
            return new FibuCytarel50Model
            {
                Amount = entity.Amount,
                FibuSollNo = entity.FibuSollNo.SecureTrim(),
                FibuSoll = Get(entity, language, x => x.FibuSollL1, x => x.FibuSollL2, x => x.FibuSollL3, x => x.FibuSollL4),
                FibuHabenNo = entity.FibuHabenNo.SecureTrim(),
                FibuHaben = Get(entity, language, x => x.FibuHabenL1, x => x.FibuHabenL2, x => x.FibuHabenL3, x => x.FibuHabenL4),
                KstSollNo = entity.KstSollNo.SecureTrim(),
                KstSoll = Get(entity, language, x => x.KstSollL1, x => x.KstSollL2, x => x.KstSollL3, x => x.KstSollL4),
                KstHabenNo = entity.KstHabenNo.SecureTrim(),
                KstHaben = Get(entity, language, x => x.KstHabenL1, x => x.KstHabenL2, x => x.KstHabenL3, x => x.KstHabenL4),
                ParRunKey = entity.ParRunKey,
                ParRunAccountingDate = entity.ParRunAccountingDate,
                AccDate = entity.AccDate,
                AccFixed = entity.AccFixed,
                AccDescription = entity.AccDescription.SecureTrim(),
                View3HabenNo = entity.View3HabenNo.SecureTrim(),
                View3Haben = Get(entity, language, x => x.View3HabenL1, x => x.View3HabenL2, x => x.View3HabenL3, x => x.View3HabenL4),
                View3SollNo = entity.View3SollNo.SecureTrim(),
                View3Soll = Get(entity, language, x => x.View3SollL1, x => x.View3SollL2, x => x.View3SollL3, x => x.View3SollL4),
                View4HabenNo = entity.View4HabenNo.SecureTrim(),
                View4Haben = Get(entity, language, x => x.View4HabenL1, x => x.View4HabenL2, x => x.View4HabenL3, x => x.View4HabenL4),
                View4Soll = Get(entity, language, x => x.View4SollL1, x => x.View4SollL2, x => x.View4SollL3, x => x.View4SollL4),
                View3SollValue = entity.View3SollValue,
                View3HabenValue = entity.View3HabenValue,
                View4SollValue = entity.View4SollValue,
                View4HabenValue = entity.View4HabenValue,
                SHFaktor = entity.SHFaktor,
                FibuSollView3Active = entity.FibuSollView3Active,
                FibuHabenView4Active = entity.FibuHabenView4Active
            };
        }
    }
}
