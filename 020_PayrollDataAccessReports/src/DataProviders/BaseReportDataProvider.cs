/*
 * Defines the shared pipeline for report data providers. GetDataAsync opens a Payroll connection
 * and loads every report label into ReportLabels. It then calls Init, BuildQuery,
 * ProcessParameters and PreProcess in that order, runs the query through Dapper with the
 * configured timeout, and maps each row with Map in the current Language. PostProcessList gets the
 * final say over both the list and the formatted filter. Subclasses must supply BuildQuery and
 * Map; the other hooks default to doing nothing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Commons;
using Commons.API.Service;
using Dapper;
using Payroll.DataAccess.DaoV2;
using Payroll.DataAccess.Entities;

namespace Payroll.DataAccess.Reports.DataProviders
{
    /// <summary>
    /// TModel is what callers receive and TEntity is what Dapper fills from the query; subclasses
    /// convert one to the other in Map.
    /// </summary>
    public abstract class BaseReportDataProvider<TModel, TEntity>
    {
        protected readonly IConnectionProvider ConnectionProvider;

        private readonly ReportsLabelDaoV2 _reportsLabelDao;
        /// <summary>
        /// This stays null until GetDataAsync fills it, and it is refilled on every call, so hooks
        /// can read it but constructors can't.
        /// </summary>
        protected Dictionary<String, SalReportLabel> ReportLabels;
        
        protected abstract (String query, DynamicParameters parameters) BuildQuery();
        protected abstract TModel Map(TEntity entity, Language language);

        /// <summary>
        /// The constructor always overwrites the 30 with the configured value, which Dapper uses as
        /// the command timeout in seconds.
        /// </summary>
        protected readonly Int32 Timeout = 30;
        private readonly ConfigDaoV2 _configDao;
        
        /// <summary>
        /// The language chooses which numbered column pair is used, from 0 for German to 3 for
        /// English; Bezeichnung "Januar" with kuerzel "JAN" gives "Januar (JAN) - " followed by the
        /// date as dd.MM.yyyy.
        /// </summary>
        protected readonly Func<SalFirmaLohnlaeufe, Language, String> SalaryCycleNameRenderer = (ll, language) => language switch
        {
            Language.Deutsch => $"{ll.Bezeichnung0.SecureTrim()} ({ll.kuerzel0.SecureTrim()}) - {ll.abrechnungsdatum:dd.MM.yyyy}",
            Language.Francais => $"{ll.Bezeichnung1.SecureTrim()} ({ll.kuerzel1.SecureTrim()}) - {ll.abrechnungsdatum:dd.MM.yyyy}",
            Language.Italiano => $"{ll.Bezeichnung2.SecureTrim()} ({ll.kuerzel2.SecureTrim()}) - {ll.abrechnungsdatum:dd.MM.yyyy}",
            Language.English => $"{ll.Bezeichnung3.SecureTrim()} ({ll.kuerzel3.SecureTrim()}) - {ll.abrechnungsdatum:dd.MM.yyyy}",
            _ => throw new ArgumentOutOfRangeException(nameof(language), language, null)
        };
        
        protected BaseReportDataProvider(IConnectionProvider connectionProvider, ReportsLabelDaoV2 reportsLabelDao, ConfigDaoV2 configDaoV2)
        {
            ConnectionProvider = connectionProvider;
            _reportsLabelDao = reportsLabelDao;
            _configDao = configDaoV2;

            Timeout = _configDao.GetReportTimeOut(connectionProvider.GetDbConnection(Database.Payroll));
        }
        
        public async Task<(IEnumerable<TModel> List, Dictionary<String, Object> Filter)> GetDataAsync()
        {
            using (var connection = ConnectionProvider.GetDbConnection(Database.Payroll))
            {
                var labels = await _reportsLabelDao.GetAllAsync(connection);
                // ToDictionary throws if two labels share a Key.
                ReportLabels = labels.ToDictionary(x => x.Key);
                
                // Init runs before BuildQuery, so whatever state it sets is already in place when
                // the query is built and the rows are mapped.
                Init(connection);
                var (query, parameters) = BuildQuery();

                // Format filter
                var formattedParameters = ProcessParameters(connection, parameters);

                PreProcess(connection);

                
                // ToList forces every row through Map here, using Language as it stands at this
                // point, so PostProcessList receives a finished list.
                var result = (await connection.QueryAsync<TEntity>(query, parameters, commandTimeout: Timeout))
                    .Select(x => Map(x, Language)).ToList();

                var (post, post_filter) = PostProcessList(result, formattedParameters);

                return (post, post_filter);
            }
        }

        protected Language Language { get; set; }
        
        // Возможность обработки параметров из коробки, но возможно для каждого запроса писать свою кастомную реализацию
        protected virtual Dictionary<String, Object> ProcessParameters(IDbConnection connection, DynamicParameters parameters) => new Dictionary<string, object>();
        protected virtual (List<TModel> list, Dictionary<String, Object> formattedParams) PostProcessList(List<TModel> list, Dictionary<String, Object> formattedParams) => (list, formattedParams);
        protected virtual void Init(IDbConnection connection)
        {
            // Default no init
        }

        protected virtual void PreProcess(IDbConnection connection)
        {
            // Default no pre process
        }
        
        /// <summary>
        /// A null item yields String.Empty. Otherwise the getter for the requested language is
        /// used, and an empty or null result falls back to the German getter: in Francais, a null
        /// French text with German " Lohn " returns the trimmed German text.
        /// </summary>
        protected String Get<T>(T item, Language language, Func<T, String> itemDe, Func<T, String> itemFr, Func<T, String> itemIt, Func<T, String> itemEn)
        {
            if (item == null) return String.Empty;
            var value = language switch
            {
                Language.Deutsch => itemDe?.Invoke(item)?.SecureTrim(),
                Language.Francais => itemFr?.Invoke(item)?.SecureTrim(),
                Language.Italiano => itemIt?.Invoke(item)?.SecureTrim(),
                Language.English => itemEn?.Invoke(item)?.SecureTrim(),
                _ => throw new ArgumentOutOfRangeException(nameof(language), language, null)
            };
            
            // Если перевод не задан - загрузим изначательный текст из Lohnart DE
            return value.IsNullOrEmpty() ? itemDe?.Invoke(item)?.SecureTrim() : value;
        }
    }
}
