/*
 * Prints each employee's payroll report on a configured printer. TryConnect looks up the printer
 * by name among the local and connected print queues before any publishing starts.
 * CreatePublishConfiguration copies the printer name into the PublishConfiguration with the
 * employee, report, period and data. Publish asks the report to print itself on that printer,
 * using the employee's report password. It reports a PublishingStatus tagged
 * LinkServiceType.Print, and any printing exception is logged and turned into a failed status.
 */
using System;
using System.IO;
using System.Linq;
using System.Printing;
using System.Threading.Tasks;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Commons.OperationResult;
using Payroll.EmailService.Test;
using Payroll.LinkedService.Impl.Mail;
using Payroll.LinkedService.Properties;
using Payroll.Model.API;
using Payroll.Model.Impl;

namespace Payroll.LinkedService.Impl.Print
{
    public class PrintReportService : BaseReportLinkedService<Payroll.LinkedService.Impl.Print.PrintConfiguration>
    {
        public PrintReportService(LinkServiceConfiguration<Payroll.LinkedService.Impl.Print.PrintConfiguration> configuration) : base(configuration)
        {
        }

        /// <summary>
        /// Succeeds only if a queue's name matches the configured printer exactly, using
        /// case-sensitive string equality.
        /// </summary>
        protected override Maybe<bool, string> TryConnect()
        {
            Logger.Debug("Trying to open printer " + Configuration.Printer);
            
            // A PrintServer built without arguments refers to the local machine's print server.
            var printServer = new PrintServer();

            // Get connected local printers
            var pk = printServer.GetPrintQueues(new[]
            {
                EnumeratedPrintQueueTypes.Local, EnumeratedPrintQueueTypes.Connections
            });

            var pq = pk.FirstOrDefault(x => x.Name == Configuration.Printer);
            if (pq == null)
            {
                return Maybe<bool, string>.CreateFailure(string.Format(Resources.PrintReportService_TryConnect_Kein_Drucker_gefunden_mit_Name__0_, Configuration.Printer));
            }
            
            return Maybe<bool, string>.CreateSuccess(true);
        }

        /// <summary>
        /// Only the printer name comes from the configuration; no tokens are expanded for this
        /// channel.
        /// </summary>
        override protected PublishConfiguration CreatePublishConfiguration(IEmployee employee, IReport report,
            IReportPeriod period, MemoryStream reportData, PrintConfiguration configuration, LinkedServiceTokens parser)
        {
#pragma warning disable 612
            return new PublishConfiguration()
#pragma warning restore 612
            {
                Employee = employee,
                ReportData = reportData,
                Report = report,
                ReportPeriod = period,

                Printer = configuration.Printer
            };
        }

        protected override Task<IPublishingStatus> Publish(PublishConfiguration publishConfiguration)
        {
            Logger.Debug(string.Format("Printing File to {0} for employee {1}",publishConfiguration.Printer, publishConfiguration.Employee));
            try
            {
                // Printing runs synchronously here, before any task is created, so the method
                // returns only after Print has finished or thrown.
                publishConfiguration.Report.Print((string) publishConfiguration.Printer,
                    publishConfiguration.Employee.ReportPwd);
                // Task.Run only wraps the already-known success status in a task to match the
                // async signature.
                return Task.Run(() => (IPublishingStatus) new Payroll.Model.Impl.PublishingStatus()
                {
                    PublishingData = new PublishingData()
                    {
                        FkMitarbeiter = publishConfiguration.Employee.Id,
                    },
                    PublishingType = (int) LinkServiceType.Print,
                    Published = true
                } );
            }
            catch (Exception e)
            {
                Logger.Error(e);
                // The localized error text embeds the exception message; the full exception goes
                // to the log just above.
                return Task.Run(() =>(IPublishingStatus) new Payroll.Model.Impl.PublishingStatus()
                {
                    PublishingData = new PublishingData()
                    {
                        FkMitarbeiter = publishConfiguration.Employee.Id,
                    },
                    PublishingType = (int) LinkServiceType.Print,
                    Published = false,
                    Errors = string.Format(Resources.PrintReportService_Publish_Fehler_beim_Drucken__0_, e.Message)
                } );
            }
        }
    }
}
