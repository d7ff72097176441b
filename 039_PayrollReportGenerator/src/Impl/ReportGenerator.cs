/*
 * Produces one PDF report per employee and stores each outcome through the report state store. For
 * each employee it reports progress, asks the resolver for a report, exports it to an in-memory
 * PDF, password-encrypts it when needed and saves the bytes. A null report or an exception is
 * saved as an error state instead, and the loop moves on to the next employee.
 * ProgressNotificationAction must be called before GenerateReports for progress to be reported.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using Commons;
using Commons.API.Model;
using Commons.API.Model.Reports;
using Commons.API.Service;
using Commons.Pdf;
using NLog;
using Payroll.ReportGenerator.API;
using Payroll.Model.API;

namespace Payroll.ReportGenerator.Impl
{
    public class ReportGenerator : IReportGenerator
    {
        /// <summary>
        /// Optional callback that receives the employee, its 1-based position and the total
        /// employee count.
        /// </summary>
        private Action<IEmployee, int, int> _progressNotificationAction;
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IFilePwdService _pwdService;
        private readonly IReportStateStoreService _reportStateStoreService;
        /// <summary>
        /// Builds the report for an employee; a null result is stored as an error state using a
        /// resource message.
        /// </summary>
        private readonly Func<ReportOptions, IEmployee, IReport> _reportResolver;

        public ReportGenerator(IFilePwdService pwdService, IReportStateStoreService reportStateStoreService, Func<ReportOptions, IEmployee, IReport> reportResolver)
        {
            _pwdService = pwdService;
            _reportStateStoreService = reportStateStoreService;
            _reportResolver = reportResolver;
        }

        /// <summary>
        /// Fluent setter that returns this for chaining; a later call replaces the earlier action.
        /// </summary>
        public ReportGenerator ProgressNotificationAction(Action<IEmployee, int, int> action)
        {
            _progressNotificationAction = action;
            return this;
        }

        public void GenerateReports(ReportOptions options, List<IEmployee> employees)
        {
            Logger.Info($"Starting report generation:{options.ReportKey}");
            // 1-based position counter. Both the null-report path and the normal path increment
            // it, so the third of five employees is reported as (empl, 3, 5).
            var i = 1;

            foreach (var empl in employees)
            {
                Logger.Debug("Processing employee: " + empl.PersNr + " " + empl.LastName + " " + empl.FirstName);

                _progressNotificationAction?.Invoke(empl, i, employees.Count);


                // A fresh stream for each employee, disposed at the end of each loop iteration.
                using var exportStream = new MemoryStream();
                Logger.Debug("Creating report..");
                try {

                    var report = _reportResolver(options, empl);
                    if (report == null)
                    {
                        _reportStateStoreService.Save(new ReportState()
                        {
                            EmployeeId = empl.Id,
                            ReportPeriod = options.Period,
                            Error = Commons.Properties.Resources.ReportGenerator_GenerateReports_Validierung_fehlgeschlagen
                        });
                        i++;
                        continue;
                    }
                    report.ExportToPdf(exportStream);
                    // Rewind so that encryption reads the PDF from its start.
                    exportStream.Seek(0, SeekOrigin.Begin);

                    if (HasToBeEncrypted(empl))
                    {
                        // The stored employee password is decrypted before use, and the owner
                        // password is fetched again here.
                        EncryptPdf(exportStream, _pwdService.DecryptPassword(empl.ReportPwd), _pwdService.GetOwnerPwd());
                    }

                    _reportStateStoreService.Save(new ReportState()
                    {
                        EmployeeId = empl.Id,
                        ReportPeriod = options.Period,
                        ReportData = exportStream.ToArray()
                    });


                    Logger.Debug($"Creating report created");
                }
                catch (Exception e)
                {
                    Logger.Error("Error creating report:" + e.Message);
                    // The error state carries only the exception message and no report data.
                    _reportStateStoreService.Save(new ReportState()
                    {
                        EmployeeId = empl.Id,
                        ReportPeriod = options.Period,
                        Error = e.Message
                    });
                }



                i++;
            }
        }

        private bool HasToBeEncrypted(IEmployee empl)
        {
            // Either password being set triggers encryption, so an employee without a password is
            // still encrypted when an owner password exists.
            return _pwdService.GetOwnerPwd().IsNotNullOrEmpty() || empl.ReportPwd.IsNotNullOrEmpty();
        }

        /// <summary>
        /// Replaces the stream's contents in place: the encrypted result is rewound, the original
        /// is truncated with SetLength(0) and the result is copied in. The position ends at the end
        /// of the stream, which does not matter because ToArray returns every byte.
        /// </summary>
        private void EncryptPdf(MemoryStream stream, string reportPwd, string ownerPwd)
        {
            Logger.Debug("Encrypting pdf");
            var pdfEnc = PdfUtils.EncryptPDFwithPassword(stream, reportPwd, ownerPwd);
            pdfEnc.Seek(0, SeekOrigin.Begin);
            stream.SetLength(0);
            pdfEnc.CopyTo(stream);
        }
    }
}
