/*
 * Publishes one report per employee to an external target and leaves the target-specific work to
 * subclasses. Start first calls TryConnect. For each employee it then loads the stored report
 * state, builds a PublishConfiguration through CreatePublishConfiguration, awaits Publish and
 * saves the outcome to the state store. Optional progress and refresh callbacks, set through the
 * chainable setters before Start, report each step. An error from one employee never stops the
 * loop; the gathered errors decide the final result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Commons.API.Service;
using Commons.OperationResult;
using NLog;
using Payroll.LinkedService.API;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace Payroll.LinkedService.Impl
{
    /// <summary>
    /// Base class providing functionality to publish reports.
    /// </summary>
    public abstract class BaseReportLinkedService<T> : IReportLinkedService where T : IReportLinkConfiguration
    {
        protected static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly LinkServiceType _linkServiceType;
        private readonly IReportStateStoreService _reportStateStoreService;
        /// <summary>
        /// Called before each employee with the employee, its 1-based position and the total count;
        /// when null, no progress is reported.
        /// </summary>
        private Action<IEmployee, int, int> _progressNotificationAction;

        protected Action<IPublishingStatus> RefreshAction;

        /// <summary>
        /// Passed unchanged into every LinkedServiceTokens instance that Start builds.
        /// </summary>
        private readonly Func<int, DateTime> _llDateResolver;

        protected BaseReportLinkedService(LinkServiceConfiguration<T> configuration)
        {
            _linkServiceType = configuration.LinkServiceType;
            _reportStateStoreService = configuration.ReportStateStoreService;
            _llDateResolver = configuration.LLDateResolver;
            Configuration = configuration.ReportLinkConfiguration;
        }

        /// <summary>
        /// Set refresh action. Action is triggered after each report is processed.
        /// </summary>
        public BaseReportLinkedService<T> UIRefreshAction(Action<IPublishingStatus> action)
        {
            RefreshAction = action;
            return this;
        }

        /// <summary>
        /// Set progress action for processing of each report.
        /// </summary>
        public BaseReportLinkedService<T> ProgressNotificationAction(Action<IEmployee, int, int> action)
        {
            _progressNotificationAction = action;
            return this;
        }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        protected T Configuration { get; set; }

        /// <summary>
        /// Replaced by a new empty list at every Start, so it holds nothing from earlier runs.
        /// </summary>
        public List<string> SuccessfulCommands { get; private set; }

        protected abstract PublishConfiguration CreatePublishConfiguration(IEmployee employee, IReport report, IReportPeriod period, System.IO.MemoryStream reportData, T configuration,LinkedServiceTokens parser);
        protected abstract Task<IPublishingStatus> Publish(PublishConfiguration publishConfiguration);

        
        /// <summary>
        /// Start processing reports.
        /// </summary>
        public async Task<Maybe<bool, List<string>>> Start(IReportPeriod period,Dictionary<IEmployee, IReport> employeesReports)
        {
            Logger.Info("Starting service:" + Name);
            var errors = new List<string>();
            SuccessfulCommands = new List<string>();

            // A failed connection ends Start before any employee is touched and returns the single
            // connection error as a one-item list; the base TryConnect always succeeds.
            var tryConnect = TryConnect();
            if (tryConnect.IsError)
            {
                return Maybe<bool, List<string>>.CreateFailure(tryConnect.Error.AsList());
            }

            Logger.Debug("Connection successful");
            var i = 1;
            foreach (var employeesReport in employeesReports)
            {
                Logger.Debug("Processing employee: " + employeesReport.Key.PersNr + " " + employeesReport.Key.LastName +
                             " " + employeesReport.Key.FirstName);
                // With three employees the calls are (first, 1, 3), (second, 2, 3) and (third, 3,
                // 3), because i starts at 1 and is raised at the end of each pass.
                _progressNotificationAction?.Invoke(employeesReport.Key, i, employeesReports.Count);

                //get report state
                var reportState = _reportStateStoreService.Get(employeesReport.Key.Id, period);
                var tokenParser = new LinkedServiceTokens(employeesReport.Key, period, employeesReport.Value,_llDateResolver);
                //publish it
               
                var publishConfiguration = CreatePublishConfiguration(employeesReport.Key,employeesReport.Value, period, new System.IO.MemoryStream(reportState.ReportData), Configuration,tokenParser);
                // The subclass gets a fresh MemoryStream over the stored ReportData bytes and a
                // token parser built for this employee, period and report; the outcome is then
                // saved to the state store whether or not it succeeded.
                var result = await Publish(publishConfiguration);

                //save status
                _reportStateStoreService.SavePublishingStatus(reportState, _linkServiceType, employeesReport.Key.Id,
                    result.Published, result.Errors, result.EPostId);
              
                // Each employee with a non-empty error text adds one entry, so two failing
                // employees out of five give a failure result with two messages.
                if(result.Errors.IsNotNullOrEmpty()){
                    errors.Add(result.Errors);
                }
                // The refresh callback gets a new status object that carries only the errors, the
                // published flag, the service type and the employee id.
                RefreshAction?.Invoke(new PublishingStatus
                {
                    Errors = result.Errors,
                    PublishingType = (int)_linkServiceType,
                    Published = result.Published,
                    PublishingData =
                        new PublishingData
                        {
                            FkMitarbeiter = employeesReport.Key.Id
                        }
                });
                i++;
            }

            Logger.Debug("Processing finished");
            // Returns success with true only when no employee reported an error; otherwise the
            // collected messages become the failure.
            return errors.IsNullOrEmpty() ? Maybe<bool, List<string>>.CreateSuccess(true) : Maybe<bool, List<string>>.CreateFailure(errors);
        }
        
        /// <summary>
        /// Try to connect to service.
        /// </summary>
        protected virtual Maybe<bool, string> TryConnect()
        {
            // Subclasses override this to check their target before publishing; the base version
            // has nothing to check.
            return Maybe<bool, string>.CreateSuccess(true);
        }
    }
}
