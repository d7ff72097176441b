/*
 * Loads rows for one company from the table mapped to FibuLoaFibuKstEntity and turns each into a
 * FibuLoaFibuKstModel for a report. A caller first sets the filters through AddParameters, which
 * stores them in fields. BuildQuery later reads those fields to build the SQL text and its Dapper
 * parameters. Map converts each fetched entity: it trims text columns, passes the per-language
 * caption columns to Get, and splits AmountAcc into a plus or minus column. The filters are shared
 * state of the instance, so each AddParameters call replaces all values from the previous one.
 */
using System.Collections.Generic;
using Commons;
using Commons.API.Service;
using Commons.Properties;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;
using static Commons.Utils;
using static Commons.Extensions;

namespace Payroll.DataAccess.Reports.DataProviders.FibuLoaFibuKst
{
    public class FibuLoaFibuKstDapperDataProvider : BaseReportDataProvider<FibuLoaFibuKstModel, FibuLoaFibuKstEntity>
    {
        /// <summary>
        /// Filter state is written only by AddParameters and read by BuildQuery. If BuildQuery runs
        /// before any AddParameters call, _firma is 0, the nullable filters are null and the flag
        /// is false, so the only filter is FK_Firma = 0.
        /// </summary>
        private int? _lohnLauf;
        private int? _vonLoa;
        private int? _bisLoa;
        private int _firma;
        private bool _nichtKontierteLoaAusblenden;

        public FibuLoaFibuKstDapperDataProvider(IConnectionProvider connectionProvider, 
            ReportsLabelDaoV2 reportsLabelDao, 
            ConfigDaoV2 configDao) 
            : base(connectionProvider, reportsLabelDao, configDao)
        {
        }

        /// <summary>
        /// Returns the same instance so the call can be chained. Every argument overwrites its
        /// field, and the language is stored in the Language property.
        /// </summary>
        public FibuLoaFibuKstDapperDataProvider AddParameters(int? lohnLauf, int? vonLoa, int? bisLoa,
            bool nichtKontierteLoaAusblenden, int firma, Language language)
        {
            _lohnLauf = lohnLauf;
            _vonLoa = vonLoa;
            _bisLoa = bisLoa;
            _firma = firma;
            _nichtKontierteLoaAusblenden = nichtKontierteLoaAusblenden;
            Language = language;
            return this;
        }

        protected override (string, DynamicParameters) BuildQuery()
        {
            // The company filter is always present. Each optional filter below appends an AND
            // clause of fixed text, while the values themselves go in as named parameters rather
            // than into the SQL string.
            string sql = $@"SELECT * FROM {typeof(FibuLoaFibuKstEntity).GetTableName()} WHERE FK_Firma = @Firma";
            var parameters = new Dictionary<string, object> { { "@Firma", _firma } };
            // The SalCodeKey range applies only when both bounds are given; a single bound is
            // ignored. Bounds are inclusive: von 100 and bis 200 keep keys 100 through 200, while
            // von greater than bis matches no row.
            if (_vonLoa.HasValue && _bisLoa.HasValue)
            {
                sql += " AND (SalCodeKey >= @VonLoa AND SalCodeKey <= @BisLoa)";
                parameters.Add("@VonLoa", _vonLoa.Value);
                parameters.Add("@BisLoa", _bisLoa.Value);
            }
            if (_lohnLauf != null)
            {
                sql += " AND (ParRunKey = @LohnLauf)";
                parameters.Add("@LohnLauf", _lohnLauf);
            }
            // When the flag is set, rows whose SalCodeAccounted equals 0 are dropped; any other
            // value, negative included, stays.
            if (_nichtKontierteLoaAusblenden)
            {
                sql += " AND (SalCodeAccounted <> 0)";
            }
            // The dictionary keys carry the @ prefix so they match the placeholders appended to
            // sql above.
            var p = new DynamicParameters(parameters);
            return (sql, p);
        }

        protected override FibuLoaFibuKstModel Map(FibuLoaFibuKstEntity entity, Language language)
        {
            // AmountAcc goes to the plus column only when AmountYearTotalPositiv and
            // SalCodeDeparture have the same sign (their product is above 0) and FibuSollKey
            // differs from SalCodeDefaultHaben. For example, a total of 500 with departure 1 gives
            // 500, which passes, while departure -1 gives -500, which fails. A total of 0 always
            // fails. When the result is 0, DetailMinus below receives AmountAcc instead.
            var plus = entity.AmountYearTotalPositiv * entity.SalCodeDeparture > 0 && entity.FibuSollKey != entity.SalCodeDefaultHaben
                ? entity.AmountAcc : 0;
            // Most fields are copied one to one. Text columns go through SecureTrim, and each
            // caption stored in four L1 to L4 columns is passed to Get together with the language
            // argument, not the Language property.
            var result = new FibuLoaFibuKstModel
            {
                FK_Firma = entity.FK_Firma,
                ParRunKey = entity.ParRunKey,
                ParPeriodeKey = entity.ParPeriodeKey,
                JobKey = entity.JobKey,
                EmplKey = entity.EmplKey,
                SalCodeKey = entity.SalCodeKey,
                KstSollKey = entity.KstSollKey,
                KstHabenKey = entity.KstHabenKey,
                FibuSollKey = entity.FibuSollKey,
                FibuHabenKey = entity.FibuHabenKey,
                AmountYearPositiv = entity.AmountYearPositiv,
                AmountYearNegativ = entity.AmountYearNegativ,
                AmountAcc = entity.AmountAcc,
                EmplName = entity.EmplName.SecureTrim(),
                EmplFirstName = entity.EmplFirstName.SecureTrim(),
                EmplNo = entity.EmplNo.SecureTrim(),
                JobSortKey = entity.JobSortKey,
                EmplMasterKstNo = entity.EmplMasterKstNo.SecureTrim(),
                EmplMasterKst = Get(entity, language, e => e.EmplMasterKstL1, e => e.EmplMasterKstL2, e => e.EmplMasterKstL3, e => e.EmplMasterKstL4),
                SalCode = Get(entity, language, e => e.SalCodeL1, e => e.SalCodeL2, e => e.SalCodeL3, e => e.SalCodeL4),
                FibuSollNo = entity.FibuSollNo.SecureTrim(),
                FibuSoll = Get(entity, language, e => e.FibuSollL1, e => e.FibuSollL2, e => e.FibuSollL3, e => e.FibuSollL4),
                FibuHabenNo = entity.FibuHabenNo.SecureTrim(),
                FibuHaben = Get(entity, language, e => e.FibuHabenL1, e => e.FibuHabenL2, e => e.FibuHabenL3, e => e.FibuHabenL4),
                KstSollNo = entity.KstSollNo.SecureTrim(),
                KstSoll = Get(entity, language, e => e.KstSollL1, e => e.KstSollL2, e => e.KstSollL3, e => e.KstSollL4),
                JobPosition = Get(entity, language, e => e.JobPositionL1, e => e.JobPositionL2, e => e.JobPositionL3, e => e.JobPositionL4),
                FibuSollKstActive = entity.FibuSollKstActive,
                FibuHabenKstActive = entity.FibuHabenKstActive,
                KstHabenNo = entity.KstHabenNo.SecureTrim(),
                KstHaben = Get(entity, language, e => e.KstHabenL1, e => e.KstHabenL2, e => e.KstHabenL3, e => e.KstHabenL4),
                SalCodeDeparture = entity.SalCodeDeparture,
                SalCodeAccounted = entity.SalCodeAccounted,
                SalCodeDefaultSoll = entity.SalCodeDefaultSoll,
                SalCodeDefaultHaben = entity.SalCodeDefaultHaben,
                SalCodeSplitType = entity.SalCodeSplitType,
                SalCodeConstCostCenter = entity.SalCodeConstCostCenter,
                AmountYearTotalPositiv = entity.AmountYearTotalPositiv,
                AmountYearTotalNegativ = entity.AmountYearTotalNegativ,
                AccDate = entity.AccDate,
                AccFixed = entity.AccFixed.SecureTrim(),
                AccExported = entity.AccExported.SecureTrim(),
                AccErrorCode = entity.AccErrorCode,
                AccDescription = entity.AccDescription.SecureTrim(),
                View3HabenKey = entity.View3HabenKey,
                View3HabenNo = entity.View3HabenNo.SecureTrim(),
                View3Haben = Get(entity, language, e => e.View3HabenL1, e => e.View3HabenL2, e => e.View3HabenL3, e => e.View3HabenL4),
                View3SollKey = entity.View3SollKey,
                View3SollNo = entity.View3SollNo.SecureTrim(),
                View3Soll = Get(entity, language, e => e.View3SollL1, e => e.View3SollL2, e => e.View3SollL3, e => e.View3SollL4),
                View4HabenKey = entity.View4HabenKey,
                View4HabenNo = entity.View4HabenNo.SecureTrim(),
                View4Haben = Get(entity, language, e => e.View4HabenL1, e => e.View4HabenL2, e => e.View4HabenL3, e => e.View4HabenL4),
                View4SollKey = entity.View4SollKey,
                View4SollNo = entity.View4SollNo.SecureTrim(),
                View4Soll = Get(entity, language, e => e.View4SollL1, e => e.View4SollL2, e => e.View4SollL3, e => e.View4SollL4),
                View3SollValue = entity.View3SollValue.SecureTrim(),
                View3HabenValue = entity.View3HabenValue.SecureTrim(),
                View4SollValue = entity.View4SollValue.SecureTrim(),
                View4HabenValue = entity.View4HabenValue.SecureTrim(),
                SHFaktor = entity.SHFaktor,
                FibuSollView3Active = entity.FibuSollView3Active,
                FibuSollView4Active = entity.FibuSollView4Active,
                FibuHabenView3Active = entity.FibuHabenView3Active,
                FibuHabenView4Active = entity.FibuHabenView4Active,
                ClientCaption = entity.ClientCaption.SecureTrim(),
                ClientStreet = entity.ClientStreet.SecureTrim(),
                ClientZip = entity.ClientZip.SecureTrim(),
                ClientCity = entity.ClientCity.SecureTrim(),
                Details = GetDetails(entity, language),
                DetailPlus = plus,
                DetailMinus = plus == 0 ? entity.AmountAcc : 0
            };

            return result;
        }

        /// <summary>
        /// Returns an empty string unless a flag applies. The checks run in order, so the second
        /// assignment overwrites the first: a row with SalCodeDeparture -1 and SalCodeAccounted 0
        /// shows only the not-accounted text. A SalCodeDeparture value other than -1 adds nothing.
        /// </summary>
        private string GetDetails(FibuLoaFibuKstEntity entity, Language language)
        {
            var s = string.Empty;
            if (entity.SalCodeDeparture == -1)
            {
                s = Translate("Resources.FibuLoaFibuKstDapperDataProvider_GetDetails_Eigenschaft__Abzug", typeof(Resources), language);
            }

            if (entity.SalCodeAccounted == 0)
            {
                s = Translate(nameof(Resources.FibuLoaFibuKstDapperDataProvider_GetDetails_Eigenschaft__nicht_Kontiert), typeof(Resources), language);
            }

            return s;
        }
    }
}
