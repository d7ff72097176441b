/*
 * Builds the report of salary differences between two payroll runs. AddParameters stores the
 * company, the employee list, the salary code range, the two run keys and an optional amount
 * range. BuildQuery filters the differences table with them, Map copies each row into a
 * DifferenzenModel, and PostProcessList reorders the rows by the employee list. ProcessParameters
 * loads both runs through the injected FirmaLohnlaeufeDaoV2 on the open connection and renders
 * their names for the report.
 */
using Commons;
using Commons.API.Service;
using static Commons.Extensions;
using Dapper;
using Payroll.DataAccess.Dao;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Entities;
using Payroll.DataAccess.Extensions;
using Payroll.DataAccess.Reports.Entities;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Payroll.DataAccess.Reports.DataProviders.Differenzen
{
    public class DifferenzenDapperDataProvider : BaseReportDataProvider<DifferenzenModel, DifferenzenEntity>
    {
        #region Private Member

        /// <summary>
        /// Used only in ProcessParameters, to read the two compared payroll runs.
        /// </summary>
        private readonly FirmaLohnlaeufeDaoV2 _salFirmaLohnlaeufeDao;
        private List<int> _mitarbeiterList;
        private int _firma;
        private int _vonLoa;
        private int _bisLoa;
        private int? _lohnLauf;
        private int? _lohnLauf2;
        private double? _vonBetrag;
        private double? _bisBetrag;

        #endregion

        #region Constructor

        public DifferenzenDapperDataProvider(IConnectionProvider connectionProvider,
          ReportsLabelDaoV2 reportsLabelDao,
          FirmaLohnlaeufeDaoV2 salFirmaLohnlaeufeDao,
          ConfigDaoV2 configDao) : base(connectionProvider,
            reportsLabelDao,
            configDao)
        {
            _salFirmaLohnlaeufeDao = salFirmaLohnlaeufeDao;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Stores the filters and the language on the instance for the overrides below and returns
        /// it for chaining.
        /// </summary>
        public DifferenzenDapperDataProvider AddParameters(
           List<int> mitarbeiterList,
           int firma,
           int vonLoa,
           int bisLoa,
           int? lohnLauf,
           int? lohnLauf2,
           double? vonBetrag,
           double? bisBetrag,
           Language language)
        {
            _mitarbeiterList = mitarbeiterList;
            _firma = firma;
            _vonLoa = vonLoa;
            _bisLoa = bisLoa;
            _lohnLauf = lohnLauf;
            _lohnLauf2 = lohnLauf2;
            _vonBetrag = vonBetrag;
            _bisBetrag = bisBetrag;

            this.Language = language;

            return this;
        }

        #endregion

        #region Protected Methodes

        /// <summary>
        /// Both run keys must have values here, since .Value on a null key throws. Each run is
        /// fetched by blocking on the async DAO call through Task.Run, then rendered by
        /// SalaryCycleNameRenderer into SalaryCycle1Name and SalaryCycle2Name.
        /// </summary>
        protected override Dictionary<string, object> ProcessParameters(IDbConnection connection, DynamicParameters parameters)
        {
            var result = new Dictionary<string, object>();

            var salFirmaLohnlauf = Task.Run(() => _salFirmaLohnlaeufeDao.GetLohnlaufQueryAsync(connection, _lohnLauf.Value)).GetAwaiter().GetResult();
            var salaryCycle1Name = SalaryCycleNameRenderer(salFirmaLohnlauf, this.Language);
            result.Add("SalaryCycle1Name", salaryCycle1Name);

            var salFirmaLohnlauf2 = Task.Run(() => _salFirmaLohnlaeufeDao.GetLohnlaufQueryAsync(connection, _lohnLauf2.Value)).GetAwaiter().GetResult();
            var salaryCycle2Name = SalaryCycleNameRenderer(salFirmaLohnlauf2, this.Language);
            result.Add("SalaryCycle2Name", salaryCycle2Name);

            return result;
        }

        protected override (string query, DynamicParameters parameters) BuildQuery()
        {
            var parameterDictionary = new Dictionary<string, object>
            {
                { "@Firma", _firma}
            };

            var query = $@"SELECT * FROM {typeof(DifferenzenEntity).GetTableName()} WHERE FK_Firma = @Firma";

            // The runs are compared as an ordered pair: the first key must match ParRunKey_A and
            // the second ParRunKey_B. If either key is missing, no run filter is added.
            if (_lohnLauf.HasValue && _lohnLauf2.HasValue)
            {
                query += @" AND (ParRunKey_A = @VonLohnlauf 
                             AND ParRunKey_B = @BisLohnlauf)";

                parameterDictionary.Add("@VonLohnlauf", _lohnLauf.Value);
                parameterDictionary.Add("@BisLohnlauf", _lohnLauf2.Value);
            }

            if (_mitarbeiterList.IsNotNullOrEmpty())
            {
                query += @" AND EmplKey IN @MitarbeiterKeys";
                parameterDictionary.Add("@MitarbeiterKeys", _mitarbeiterList);
            }

            // The salary code range is always applied and includes both ends; for example, vonLoa
            // 1000 and bisLoa 1999 keep codes 1000 through 1999.
            query += @" AND (SalCodeKey >= @VonLoa 
                         AND SalCodeKey <= @BisLoa)";
            parameterDictionary.Add("@VonLoa", _vonLoa);
            parameterDictionary.Add("@BisLoa", _bisLoa);

            // The amount range applies only when both bounds are given; a single bound is ignored.
            if (_vonBetrag.HasValue && _bisBetrag.HasValue)
            {
                query += @" AND (JobAmount_Diff >= @VonBetrag 
                             AND JobAmount_Diff <= @BisBetrag)";
                parameterDictionary.Add("@VonBetrag", _vonBetrag.Value);
                parameterDictionary.Add("@BisBetrag", _bisBetrag.Value);
            }

            // Rows where JobAmount_Diff is zero are always left out.
            query += @" AND (JobAmount_Diff <> 0)";

            // SQL orders the rows by name, and PostProcessList then reorders them by position in
            // the employee list. Because OrderBy is stable, rows with equal positions keep this
            // name order. For example, with an empty employee list every IndexOf is -1, so the
            // name order stands.
            query += @" ORDER BY EmplName, EmplFirstName";

            return (query, new DynamicParameters(parameterDictionary));
        }

        /// <summary>
        /// SalCodeCaption is picked from the four per-language caption columns through the base Get
        /// helper with the given language. Text columns are trimmed with SecureTrim.
        /// </summary>
        protected override DifferenzenModel Map(DifferenzenEntity entity, Language language) => new()
        {
            ParRunKey_A = entity.ParRunKey_A,
            ParRunKey_B = entity.ParRunKey_B,
            ParRunDate_A = entity.ParRunDate_A,
            ParRunDate_B = entity.ParRunDate_B,
            JobAmount_A = entity.JobAmount_A,
            JobAmount_B = entity.JobAmount_B,
            JobAmount_Diff = entity.JobAmount_Diff,
            EmplKey = entity.EmplKey,
            EmplNo = entity.EmplNo.SecureTrim(),
            EmplName = entity.EmplName.SecureTrim(),
            EmplFirstName = entity.EmplFirstName.SecureTrim(),
            EmplBirthdate = entity.EmplBirthdate,
            SalCodeKey = entity.SalCodeKey,
            SalCodeNo = entity.SalCodeNo.SecureTrim(),
            SalCodeCaption = Get(
                entity,
                language,
                x => x.SalCodeCaptionL1,
                x => x.SalCodeCaptionL2,
                x => x.SalCodeCaptionL3,
                x => x.SalCodeCaptionL4),
            ClientCaption = entity.ClientCaption.SecureTrim(),
            ClientStreet = entity.ClientStreet.SecureTrim(),
            ClientZip = entity.ClientZip.SecureTrim(),
            ClientCity = entity.ClientCity.SecureTrim()
        };

        protected override (List<DifferenzenModel> list, Dictionary<string, object> formattedParams) PostProcessList(List<DifferenzenModel> list, Dictionary<string, object> formattedParams)
        {
            return (list.OrderBy(x => _mitarbeiterList.IndexOf(x.EmplKey)).ToList(),
                     formattedParams);
        }

        #endregion
    }
}
