/*
 * Static helpers that turn payroll input into a PDF for the Brirelio ELM report formats.
 * CreateLohnausweisReport builds the report XML with BrireLioModelFactory. If validation or
 * content errors were reported, it shows a dialog and returns null. For the Brirelio_NLA type it
 * signs the XML through the active transmitter, then renders the XML into a MemoryStream PDF
 * through TaxAccountingReport. ConvertLanguage maps the application culture to the renderer's
 * language enum, and ConvertUart maps a report data type to a BrirelioAuswahl selection bit mask.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Schema;
using Commons;
using Commons.Exceptions;
using CommonsUI.Forms;
using Payroll.Brirelio.ModelBuilder;
using Payroll.Brirelio.Transmitter;
using SM2.BIZ.Elm;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using SM2.Forms;
using SM2.Forms.Jahresabschluss;
using SM2.Properties;
using Brirelio.Elm.Viewgen.Plugin.Report.Ahv;
using Brirelio.Elm.Viewgen.Plugin.Report.Fak;
using Brirelio.Elm.Viewgen.Plugin.Report.Ktg;
using Brirelio.Elm.Viewgen.Plugin.Report.Qst;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax;
using Brirelio.Elm.Viewgen.Plugin.Report.Tax.sd20200220;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvg;
using Brirelio.Elm.Viewgen.Plugin.Report.Uvgz;
using Brirelio.Elm.Viewgen.Shared;
using Convert = System.Convert;

namespace SM2.Reports
{
    internal static class ElmReportUtils
    {
        /// <summary>
        /// The caller owns the returned stream, and null means the errors were already shown to the
        /// user. notificationAction receives localized status texts between the stages, while
        /// MaxCountHandler and ProgressHandler are handed unchanged to the factory.
        /// </summary>
        public static MemoryStream CreateLohnausweisReport(ReportModel model, ISupportedIndexedCulture language,
            bool hasSpecimen, BrirelioXmlInputParams inputParams, Action<string> notificationAction = null, EventHandler<GenericEventArgs<int>> MaxCountHandler = null, EventHandler<ProgressEventArgs> ProgressHandler = null)
        {
            try
            {
                ReportDataType reportType = model.ReportDataSource;

                // These flags are captured by the callbacks below and read after Build; a callback
                // that ran sets its flag, so the method returns null instead of rendering.
                var hasErrors = false;
                var hasValidationErrors = false;
                var xmlResult = new BrireLioModelFactory(inputParams,
                        Application.ExecutablePath)
                    .WhenValidationFailed(errors =>
                    {
                        // The dialog is modal over the main form, so the callback returns only
                        // after the user closes it.
                        new ErrorLogForm {Errors = errors}.ShowDialog(FormUtils.MainForm);
                        hasValidationErrors = true;
                    })
                    .WhenHasErrors((xml, errors) =>
                    {
                        new ELMValidationDialog(xml, errors).ShowDialog(FormUtils.MainForm);
                        hasErrors = true;
                    }).MaxCountHandler(MaxCountHandler).ProgressHandler(ProgressHandler)
                    .Build();

                // An empty or whitespace XML result is treated like an error: nothing is rendered
                // and null is returned.
                if (hasValidationErrors || hasErrors || string.IsNullOrWhiteSpace(xmlResult)) return null;

                if (notificationAction != null)
                    notificationAction(Resources.BrirelioReport_CreateReport_Report_data_vorbereiten__);

                // Only Brirelio_NLA replaces the XML with the signed string from the transmitter;
                // every other type is rendered unsigned.
                if (reportType == ReportDataType.Brirelio_NLA)
                    xmlResult = CreateAndSignTaxSalaryReport(xmlResult);

                // The parameterless UTF8Encoding has no byte-order mark, so none is supplied for
                // the stream the viewgen document reads.
                using (var stream = xmlResult.ToStream(new UTF8Encoding()))
                {
                    var doc = new ViewgenDocument(stream, "ObbenixReport");

                    // Viewer is off and Alignment follows inputParams.AdressLeft: true gives LEFT
                    // and false gives RIGHT.
                    var reportInfo =
                        new TaxReportInfo
                        {
                            Language = ConvertLanguage(language),
                            Viewer = false,
                            HasSpecimen = hasSpecimen,
                            Alignment = inputParams.AdressLeft ? Alignment.LEFT : Alignment.RIGHT
                        };
                    if (notificationAction != null)
                        notificationAction(Resources.BrirelioReport_CreateReport_Report_s__generieren__);
                    var report = new TaxAccountingReport();
                    // This stream is not disposed here because it is the return value; the using
                    // block closes only the XML input stream.
                    var ms = new MemoryStream();
                    report.GenerateAsPdf(doc, reportInfo, ms);

                    if (notificationAction != null)
                        notificationAction(Resources.BrirelioReport_CreateReport_Report_s__öffnen__);
                    return ms;
                }
            }
            catch (XmlSchemaValidationException xsve)
            {
                // Schema validation failures get their own localized message that includes the
                // validation text.
                throw new ManagedException(string.Format(Resources
                    .BrirelioReport_CreateReport_Validierung_fehlgeschlagen__0_, xsve.Message));
            }
            catch (Exception e)
            {
                // Every other exception is wrapped with the generic report error message,
                // including a ManagedException from CreateAndSignTaxSalaryReport, whose message
                // gets wrapped a second time.
                throw new ManagedException(string.Format(
                    Resources.BrirelioReport_CreateReport_Fehler_beim_Report_generieren__0_, e.Message));
            }
        }

        /// <summary>
        /// Any language value other than DE, FR or IT falls back to DE.
        /// </summary>
        internal static Brirelio.Elm.Viewgen.Shared.Language ConvertLanguage(ISupportedIndexedCulture ci)
        {
            switch (ci.Language)
            {
                case Commons.Language.DE:
                    return Brirelio.Elm.Viewgen.Shared.Language.DE;
                case Commons.Language.FR:
                    return Brirelio.Elm.Viewgen.Shared.Language.FR;
                case Commons.Language.IT:
                    return Brirelio.Elm.Viewgen.Shared.Language.IT;
                default:
                    return Brirelio.Elm.Viewgen.Shared.Language.DE;
            }
        }

        /// <summary>
        /// Deletes the given report file if it exists, then every PDF in the user's local
        /// application data folder whose name starts with Brirelio_QSTELMUebersicht.
        /// </summary>
        private static void CleanupOldFiles(string reportFile)
        {
            if (File.Exists(reportFile))
                File.Delete(reportFile);

            foreach (var f in Directory.GetFiles(Application.LocalUserAppDataPath,
                "Brirelio_QSTELMUebersicht*.pdf"))
                if (File.Exists(f))
                    File.Delete(f);
        }

        /// <summary>
        /// Parses the XML into an XmlDocument and returns the string produced by the active
        /// transmitter's Sign. Any failure is rethrown wrapped in ManagedException, whether the XML
        /// is malformed or the active transmitter is not a BrirelioTransmitter20200220, in which
        /// case the as-cast yields null.
        /// </summary>
        internal static string CreateAndSignTaxSalaryReport(string reportData)
        {
            try
            {
                var transmitter = Bootstrapper.GetInstance<ElmTransmitterProvider>().GetActive() as BrirelioTransmitter20200220;
                var doc = new XmlDocument();
                doc.LoadXml(reportData);
                return transmitter.Sign(doc);
            }
            catch (Exception e)
            {
                throw new ManagedException(e);
            }
        }

        /// <summary>
        /// Maps each listed report type to its single BrirelioAuswahl flag; any type not listed
        /// leaves result at zero.
        /// </summary>
        public static uint ConvertUart(ReportDataType reportType)
        {
            uint result = 0x0;

            switch (reportType)
            {
                case ReportDataType.Brirelio_NLA:
                    result = Convert.ToUInt32(BrirelioAuswahl.Lohnausweis);
                    break;
                case ReportDataType.Brirelio_QSTELMUebersicht:
                    result = Convert.ToUInt32(BrirelioAuswahl.Quellensteuer);
                    break;
                case ReportDataType.Brirelio_AHVLohnbescheinigung:
                    result = Convert.ToUInt32(BrirelioAuswahl.AHV);
                    break;
                case ReportDataType.Brirelio_UVG:
                    result = Convert.ToUInt32(BrirelioAuswahl.UVG);
                    break;
                case ReportDataType.Brirelio_UVGZ:
                    result = Convert.ToUInt32(BrirelioAuswahl.UVGZ);
                    break;
                case ReportDataType.Brirelio_KTG:
                    result = Convert.ToUInt32(BrirelioAuswahl.Krankentaggeld);
                    break;
                case ReportDataType.Brirelio_FAK:
                    result = Convert.ToUInt32(BrirelioAuswahl.Familienausgleich);
                    break;
                default:
                    break;
            }

            // Zero is treated as "no specific selection" and replaced by the OR of seven flags.
            // Krankentaggeld and Familienausgleich are not part of this combination, so an
            // unmapped type never selects them.
            if (result == 0x0)
                result = Convert.ToUInt32(BrirelioAuswahl.Lohnausweis)
                         | Convert.ToUInt32(BrirelioAuswahl.UVG)
                         | Convert.ToUInt32(BrirelioAuswahl.AHV)
                         | Convert.ToUInt32(BrirelioAuswahl.UVGZ)
                         | Convert.ToUInt32(BrirelioAuswahl.ELMAbrechnungssteuern)
                         | Convert.ToUInt32(BrirelioAuswahl.KollektivLohnausweis)
                         | Convert.ToUInt32(BrirelioAuswahl.Quellensteuer);

            return result;
        }
    }
}
