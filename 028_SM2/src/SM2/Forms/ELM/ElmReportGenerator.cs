/*
 * Turns one salary declaration XML into named PDF streams, one or more for each report kind the
 * caller selected. GenerateReports maps the selection flags to an ordered list of report types and
 * hands it to Generate. Generate renders each type through GenerateReportStream, reports progress,
 * keeps only valid PDFs and logs failures. GenerateReportStream chooses one of three rendering
 * paths: the generic Viewgen report, the signed tax certificate, or one withholding-tax overview
 * per canton. The returned dictionary is keyed by the localized report name from GetName and holds
 * only successful entries.
 */
using Commons;
using Commons.OperationResult;
using Commons.Pdf;
using NLog;
using Payroll.Brirelio.Dialog;
using Payroll.Brirelio.ModelBuilder;
using SM2.Dialogs.Report.brirelio;
using SM2.Properties;
using SM2.Reports;
using Brirelio.Elm.Viewgen.Plugin.Report.Ahv;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst.sd20200220;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20200220;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvg;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvgz;
using Brirelio.Elm.Viewgen.Shared;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SM2.Forms.ELM
{
    internal class ElmReportGenerator
    {
        /// <summary>
        /// A single static logger is shared by all instances; it records each stage and every
        /// failure.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Builds the type list in a fixed order, so the progress steps and the output always
        /// follow that order. AHV and FAK each add two types. Selecting only AHV and KTG therefore
        /// gives AHV, FreeAHV, KTG, and progress runs to a total of 3. The callback receives
        /// (current, total, message) and may be null.
        /// </summary>
        public Dictionary<string, Maybe<MemoryStream, string>> GenerateReports(string xml, BrirelioXmlInputParams inputParams,
            Action<int, int, string> progressAction)
        {
            Logger.Debug("Start generating ELM reports");
            // This first progress call uses 0 of 0 so the caller can show a preparing state before
            // any report is rendered.
            progressAction?.Invoke(0, 0, Resources.ElmReportGenerator_GenerateReports_Daten_werden_vorbereitet);
            var reportTypes = new List<ReportDataType>();
            if (inputParams.IsAHVSelected)
            {
                Logger.Debug("Start generating ELM reports for AHV");
                reportTypes.AddRange(new List<ReportDataType>
                {
                    ReportDataType.AHV,
                    ReportDataType.FreeAHV
                });
            }
            if (inputParams.IsFAKSelected)
            {
                Logger.Debug("Start generating ELM reports for FAK");
                reportTypes.AddRange(new List<ReportDataType>
                {
                    ReportDataType.FAK,
                    ReportDataType.AusgleichskassenAbrechnungDetails
                });
            }
            if (inputParams.IsUVGSelected)
            {
                Logger.Debug("Start generating ELM reports for UVG");
                reportTypes.AddRange(new List<ReportDataType>
                {
                    ReportDataType.UVG,
                });
            }
            if (inputParams.IsUVGZSelected)
            {
                Logger.Debug("Start generating ELM reports for UVGZ");
                reportTypes.AddRange(new List<ReportDataType>
                {
                    ReportDataType.UVGZ
                });
            }

            if (inputParams.IsKTGSelected)
            {
                Logger.Debug("Start generating ELM reports for KTG");
                reportTypes.AddRange(new List<ReportDataType>
                {
                    ReportDataType.KTG
                });
            }
            if (inputParams.IsSteuerSelected)
            {
                Logger.Debug("Start generating ELM reports for Steuer");
                reportTypes.AddRange(new List<ReportDataType>
                {
                    ReportDataType.LohnausweisReport
                });
            }
            if (inputParams.IsCrossBorderSelected)
            {
                Logger.Debug("Start generating ELM reports for CrossBorder");
                reportTypes.AddRange(new List<ReportDataType>
                {
                    ReportDataType.Grenzgänger
                });
            }
            if (inputParams.IsStatisticSelected)
            {
                Logger.Debug("Start generating ELM reports for Statistic");
                reportTypes.AddRange(new List<ReportDataType>
                {
                    ReportDataType.Statistics
                });
            }
            if (inputParams.IsQSTSelected)
            {
                Logger.Debug("Start generating ELM reports for QST");
                reportTypes.AddRange(new List<ReportDataType>
                {
                    ReportDataType.QSTReport
                });
            }
            // With no flag set, the caller gets an empty dictionary rather than null, and no XML
            // is touched.
            if (reportTypes.IsNullOrEmpty())
            {
                Logger.Debug("Nothing selected, returning");
                return new Dictionary<string, Maybe<MemoryStream, string>>();
            }
            Logger.Debug($"Start generating {reportTypes.Count} ELM reports");
            return Generate(xml, reportTypes, progressAction);
        }

        /// <summary>
        /// Each report type runs inside its own try block. An exception from one type is logged and
        /// the loop moves on, so the remaining types are still rendered. Failures never appear in
        /// the result; only successes do.
        /// </summary>
        private Dictionary<string, Maybe<MemoryStream, string>> Generate(string xml, List<ReportDataType> reportTypes,
            Action<int, int, string> progressAction)
        {
            var result = new Dictionary<string, Maybe<MemoryStream, string>>();
            // The counter starts at 1 and is incremented in finally. It therefore advances even
            // when a type is skipped by continue or throws. With three types the callback sees
            // 1/3, 2/3 and 3/3 in turn.
            var index = 1;
            foreach (var reportType in reportTypes)
            {
                try
                {
                    Logger.Debug($"Start generating report of type {reportType}");
                    progressAction?.Invoke(index, reportTypes.Count,
                        string.Format(Resources.ElmReportGenerator_Generate_Auswertungen_für_Typ__0__werden_generiert,
                            GetName(reportType)));
                    var streams = GenerateReportStream(xml, reportType);
                    // A null list (unhandled type) or an empty list (for example, no cantons
                    // found) produces no entry. The finally block still advances the counter.
                    if (streams.IsNullOrEmpty())
                    {
                        continue;
                    }

                    // Streams that fail the PDF check are dropped without a log line.
                    // Dictionary.Add throws if the name is null or already present. The catch
                    // below then logs it, and any later streams of the same type are not added.
                    foreach (var report in streams.Where(report => PdfUtils.IsValidPdf(report.Stream)))
                    {
                        result.Add(report.Name, Maybe<MemoryStream, string>.CreateSuccess(report.Stream));
                        Logger.Debug($"Successfully generated report of type {reportType}");
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged; the stack trace is not.
                    Logger.Error($"Error generating report of type {reportType}:{ex.Message}");
                }
                finally
                {
                    index++;
                }
            }
            return result;
        }

        /// <summary>
        /// Maps the current culture to a language code for the report renderer's "-l" argument.
        /// Only DE, FR and IT are produced: "fr" gives "FR", while "en" or an unlisted code such as
        /// "es" gives "DE".
        /// </summary>
        private string GetIsoLanguage()
        {
            switch (CultureInfoProvider.Current.TwoLetterISOLanguageName.ToUpperInvariant())
            {
                case "EN":
                case "DE":
                    return "DE";
                case "FR":
                    return "FR";
                case "IT":
                    return "IT";

                default:
                    return "DE";
            }
        }

        /// <summary>
        /// Returns one or more name/stream pairs for a single type. It returns null for types it
        /// does not handle. The output streams are left open and become the caller's to dispose.
        /// </summary>
        private List<ElmReport> GenerateReportStream(string reportData,
            ReportDataType reportType)
        {
            switch (reportType)
            {
                case ReportDataType.AHV:
                case ReportDataType.FreeAHV:
                case ReportDataType.UVG:
                case ReportDataType.UVGZ:
                case ReportDataType.KTG:
                case ReportDataType.FAK:
                case ReportDataType.Statistics:
                case ReportDataType.TransferStatistic:
                case ReportDataType.DataUvgUpdateResult:
                case ReportDataType.Grenzgänger:
                case ReportDataType.AusgleichskassenAbrechnungDetails:
                    // The XML is encoded as UTF-8 and rendered with only a language argument. Just
                    // Item2 of the returned tuple is used as the PDF. The using block disposes
                    // only the input stream, not the output.
                    using (var report = reportData.ToStream(new UTF8Encoding()))
                    {
                        var additionalParameters = new List<string> { "-l", GetIsoLanguage() };
                        var output = SdReportUtils.GenerateReport(report, reportType, additionalParameters).Item2;
                        return new ElmReport { Name = GetName(reportType), Stream = output }.AsList();
                    }
                case ReportDataType.LohnausweisReport:
                    // Tax certificates take a separate path. The XML is first passed through
                    // CreateAndSignTaxSalaryReport, and the result is rendered directly by
                    // TaxAccountingReport. Its language comes from ConvertLanguage on the current
                    // culture, not from GetIsoLanguage.
                    using (var report = ElmReportUtils.CreateAndSignTaxSalaryReport(reportData).ToStream(new UTF8Encoding()))
                    {
                        var document = new ViewgenDocument(report, "Lohnausweis");
                        var reportInfo = new TaxReportInfo
                        {
                            Alignment = Alignment.RIGHT,
                            Language = ElmReportUtils.ConvertLanguage(CultureInfoProvider.GetCurrent()),
                            Viewer = false
                        };
                        var taxReport = new TaxAccountingReport();
                        // A fresh stream is created here because GenerateAsPdf writes into a
                        // stream supplied by the caller instead of returning one.
                        var output = new MemoryStream();
                        taxReport.GenerateAsPdf(document, reportInfo, output);
                        return new ElmReport {Name = GetName(reportType), Stream = output}.AsList();
                    }
                case ReportDataType.QSTReport:
                    // The document is parsed once and rendered once per canton found by
                    // GetKantone, each time with a "-c" filter set to that canton's InsuranceID.
                    // Names take the form "<overview name>_<InsuranceID>", so each canton gets its
                    // own key. If no cantons are found, the list is empty.
                    using (var stream = reportData.ToStream(new UTF8Encoding()))
                    {
                        var viewgenDocument = new ViewgenDocument(stream, $"QST Report {reportType}");
                        var kantone = QstUtils.GetKantone(viewgenDocument);
                        var streams = new List<ElmReport>(kantone.Count);
                        foreach (var kantonFilterInfo in kantone)
                        {
                            var additionalParameters = new List<string>
                                { "-l", GetIsoLanguage(), "-c", kantonFilterInfo.InsuranceID };
                            var output = SdReportUtils.GenerateReport(viewgenDocument, reportType, additionalParameters).Item2;
                            streams.Add(new ElmReport
                            {
                                Name = $"{GetName(reportType)}_{kantonFilterInfo.InsuranceID}",
                                Stream = output
                            });
                        }

                        return streams;
                    }
                // Any type not listed above, including plain QST, yields null. Generate treats
                // this the same as an empty result.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Returns the localized display name that is shown in progress messages and used as the
        /// result key. Unlisted types return null.
        /// </summary>
        private string GetName(ReportDataType reportType)
        {
            switch (reportType)
            {
                case ReportDataType.AHV:
                    return Resources.ElmReportGenerator_GetName_AHV_Lohnbescheinigung;
                case ReportDataType.FreeAHV:
                    return Resources.ElmReportGenerator_GetName_AHV_Lohnbescheinigung__Freie_;
                case ReportDataType.Statistics:
                    return Resources.ElmReportGenerator_GetName_Statistik;
                case ReportDataType.UVG:
                    return Resources.ElmReportGenerator_GetName_UVG_Abrechnung;
                case ReportDataType.UVGZ:
                    return Resources.ElmReportGenerator_GetName_UVGZ_Abrechnung;
                case ReportDataType.KTG:
                    return Resources.ElmReportGenerator_GetName_KTG_Abrechnung;
                case ReportDataType.Grenzgänger:
                    return Resources.ElmReportGenerator_GetName_Grenzgänger;
                case ReportDataType.AusgleichskassenAbrechnungDetails:
                    return Resources.ElmReportGenerator_GetName_Ausgleichskassen_Abrechnung_Details;
                case ReportDataType.QST:
                    return Resources.ElmReportGenerator_GetName_QST_Ergebnisse;
                case ReportDataType.FAK:
                    return Resources.ElmReportGenerator_GetName_FAK_Abrechnung;
                case ReportDataType.TransferStatistic:
                    return Resources.ElmReportGenerator_GetName_AHV_Versicherungsnachweis;
                case ReportDataType.LohnausweisReport:
                    return Resources.ElmReportGenerator_GetName_Lohnausweise;
                case ReportDataType.QSTReport:
                    return Resources.ElmReportGenerator_GetName_QST_Uebersicht;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Pairs a report's display name with its rendered PDF stream while it passes from
        /// GenerateReportStream to Generate.
        /// </summary>
        private class ElmReport
        {
            public string Name { get; set; }
            public MemoryStream Stream { get; set; }
        }
    }
}
