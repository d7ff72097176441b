/*
 * Wraps an already generated PDF stream so it can be handled through IBasisReport like a designed
 * report. The export methods rewind the held stream and copy it to a file or a target stream.
 * Print loads the stream into a PdfViewer and sends it to a named printer, decrypting the stored
 * file password through IFilePwdService when the viewer asks for one. Members that configure
 * layout, data, parameters or language do nothing and return this, an empty list or nothing.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using Commons;
using Commons.API.Model.Reports;
using Commons.API.Service;
using DevExpress.Pdf;
using DevExpress.XtraEditors;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using NLog;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;

namespace SM2.Reports
{
    internal class PdfBasisReport : IBasisReport
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IFilePwdService _filePwdService = Bootstrapper.GetInstance<IFilePwdService>();
        /// <summary>
        /// Shared by every export and print call. Each call seeks it to the start first, so it must
        /// be seekable, and nothing in this class disposes it.
        /// </summary>
        private readonly Stream _stream;

        internal PdfBasisReport(ReportModel model, Stream stream)
        {
            ReportModel = model;
            _stream = stream;
            Name = model.FileName;
        }

        public ReportModel ReportModel { get; }

        /// <summary>
        /// Empty only means no stream was supplied; a zero-length stream still counts as non-empty.
        /// </summary>
        public bool IsEmpty()
        {
            return _stream == null;
        }

        public string Name { get; set; }

        public void ExportToPdf(string fullpath)
        {
            Logger.Debug("Writing stream  to " + fullpath);

            // File.Create overwrites an existing file at fullpath.
            using (var fileStream = File.Create(fullpath))
            {
                // Seeking back lets repeated exports copy the whole PDF rather than only what is
                // left after the previous copy.
                _stream.Seek(0, SeekOrigin.Begin);
                _stream.CopyTo(fileStream);
            }
        }

        public void ExportToPdf(Stream stream)
        {
            Logger.Debug("Writing stream to pdf stream");

            _stream.Seek(0, SeekOrigin.Begin);
            _stream.CopyTo(stream);
        }

        /// <summary>The stored PDF into the stream (it is already a PDF: export options do not apply).</summary>
        public void ExportToPdf(Stream stream, DevExpress.XtraPrinting.PdfExportOptions options) => ExportToPdf(stream);

        public ReportLinkedServiceType ReportType { get; set; }

        #region not necessary anymore?

        public IBasisReport SetSubreportDataSource(Func<bool> condition, string subreportName, XtraReport datasource)
        {
            return this;
        }

        /// <summary>
        /// Never assigned, so it stays null.
        /// </summary>
        public ParameterCollection Parameters { get; }

        public IBasisReport SetInputParams(Parameter[] inputParams)
        {
            return this;
        }

        public IBasisReport SetDataSource(Func<ParameterCollection, ReportModel, object> datasourceFunction)
        {
            return this;
        }

        public IBasisReport SetReportData(object reportData)
        {
            return this;
        }

        public void Preview()
        {
        }

        public void PreviewMDI(SplitGroupPanel parent)
        {
        }

        public void Edit()
        {
        }

        public string NameDE { get; set; }
        public string NameFR { get; set; }
        public string NameIT { get; set; }
        public string NameEN { get; set; }

        public void Print(string drucker, string pwd)
        {
            var pdfViewer = new PdfViewer();
            // Supplies a password only when pwd is non-empty; otherwise the handler leaves
            // PasswordString unset.
            pdfViewer.PasswordRequested += (sender, args) =>
            {
                if (pwd.IsNotNullOrEmpty())
                {
                    args.PasswordString = _filePwdService.DecryptPassword(pwd);
                }
            };
            _stream.Seek(0, SeekOrigin.Begin);
            pdfViewer.LoadDocument(_stream);
            // Create the printer settings for our printer

            var printerSettings = new PrinterSettings {PrinterName = drucker};
            var pdfPrintSettings = new PdfPrinterSettings(printerSettings);
            // Print the loaded PDF document
            pdfViewer.Print(pdfPrintSettings);
        }

        #endregion

        #region dummy methods

        public void CreateReport()
        {
        }
        
        public IBasisReport ChangeLanguage(ISupportedIndexedCulture ci) => this;

        public List<ISupportedIndexedCulture> SupportedCultures() => new List<ISupportedIndexedCulture>();

        public IBasisReport ReloadLayout() => this;

        #endregion
    }
}
