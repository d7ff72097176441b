/*
 * Two report handlers turn report input parameters into printable reports.
 * LohnblattReportHandlerV2 wraps its input in a ListAndLabelReport that keeps a reference back to
 * the handler. No data is read until that report prints or exports, and at that point it calls
 * GetReportParameters to build its query inputs. KurzarbeitEntschädigungHandler instead loads its
 * rows eagerly through a lazily created ReportDataProvider and hands them to a bound report
 * through a fluent chain of setters.
 */
using Commons;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Reports;
using SM2.BIZ.Reports.Parameters;
using SM2.BIZ.Reports.Parameters;
using SM2.BoundReports.Reports;
using System.Linq;

namespace SM2.Reports.Handlers
{
    public class LohnblattReportHandlerV2 : ReportHandlerBase<InputParams.OldBaseReportInput>
    {
        /// <summary>
        /// Passing this lets the report call GetReportParameters later, when it builds its data
        /// source for OldBaseReportInput parameters.
        /// </summary>
        protected override IBasisReport NewInstance(ReportModel model)
        {
            return new ListAndLabelReport<InputParams.OldBaseReportInput>(model, this);
        }

        protected override IBasisReport GetReport(ReportModel model, ISupportedIndexedCulture ci, InputParams.OldBaseReportInput reportParams)
        {
            // The cast holds only while NewInstance returns a ListAndLabelReport of the same
            // parameter type. Language and parameters are only stored here, and the report reads
            // both when it prints or exports.
            var report = (ListAndLabelReport<InputParams.OldBaseReportInput>)NewInstance(model);
            report.Language(ci);
            report.ReportParameters(reportParams);
            return report;
        }

        public override ParameterCollection GetReportParameters(InputParams.OldBaseReportInput p, ReportModel model)
        {
            // Each key is the name the data provider receives, so renaming a key changes what the
            // report sees (note "LohnLaufDate" against the LohnlaufDate property). Besides the
            // input fields, the collection carries the three _optionen dta values and the four
            // per-language remark texts from _firma.
            var list = new ParameterCollection
            {
                CreateParameter("MitarbeiterList", p.MitarbeiterList),
                CreateParameter("LohnLaufDate", p.LohnlaufDate),
                CreateParameter("LohnLauf", p.Lohnlauf),
                CreateParameter("PeriodFrom", p.PeriodFrom),
                CreateParameter("PeriodTo", p.PeriodTo),
                CreateParameter("NurBar", p.NurBar),
                CreateParameter("Firmakonto", p.FirmaKonto),
                CreateParameter("Dtaauftraggeber", _optionen.dtaauftraggeber),
                CreateParameter("Dtaabsender", _optionen.dtaabsender),
                CreateParameter("Dtatransaktionsnr", _optionen.dtatransaktionsnr),
                CreateParameter("LoBlattBemerkDE", _firma.loblattbemerkstatischDE),
                CreateParameter("LoBlattBemerkFRA", _firma.loblattbemerkstatischFRA),
                CreateParameter("LoBlattBemerkITA", _firma.loblattbemerkstatischITA),
                CreateParameter("LoBlattBemerkENG", _firma.loblattbemerkstatischENG),
                CreateParameter("DatenTraegerID", p.DatenTraegerID),
                CreateParameter("EzagBemerk1", p.EzagBemerk1),
                CreateParameter("EzagBemerk2", p.EzagBemerk2),
                CreateParameter("EzagBemerk3", p.EzagBemerk3),
                CreateParameter("EzagBemerk4", p.EzagBemerk4),
                CreateParameter("VormonatBeachten", p.VorMonatBeachten),
                CreateParameter("ZahlungsArt", p.ZahlungsArt),
                CreateParameter("ZahlungsGruppe", p.ZahlungsGruppe),
                CreateParameter("LohnstatusNr", p.LohnstatusNr),
                CreateParameter("PlzOrtKey", p.PlzOrtKey),
                CreateParameter("AbteilungKey", p.AbteilungKey),
                CreateParameter("Copyight", "Obbenix Payroll"),
                CreateParameter("NurMitAuszahlung", p.NurMitAuszahlung),
                CreateParameter("Language", p.Language)
            };

            return list;
        }
    }

    public class KurzarbeitEntschädigungHandler : ReportHandlerBase<KurzarbeitReportParams>
    {
        /// <summary>
        /// Created on first use by GetReportDataProvider and then reused for every report this
        /// handler builds.
        /// </summary>
        private ReportDataProvider _reportDataProvider;

        /// <summary>
        /// Passed unchanged to GetKurzarbeitEntschädigungsList to choose which data set is loaded.
        /// </summary>
        private readonly Commons.ReportDataType _reportDataType;
        public KurzarbeitEntschädigungHandler(Commons.ReportDataType reportDataType)
        {
            _reportDataType = reportDataType;
        }
        private ReportDataProvider GetReportDataProvider()
        {
            // The event handlers are forwarded only when the provider is created, so they are
            // attached once per handler instance.
            if (_reportDataProvider == null)
            {
                _reportDataProvider = Bootstrapper.GetInstance<ReportDataProvider>();
                _reportDataProvider.ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler, NotifyErrorHandler);
            }

            return _reportDataProvider;
        }
        protected override IBasisReport GetReport(ReportModel model, Commons.ISupportedIndexedCulture ci, KurzarbeitReportParams reportParams)
        {
            // The rows are filtered by the input selection and loaded in the language of ci before
            // the report object exists.
            var entschädigungsList = GetReportDataProvider().GetKurzarbeitEntschädigungsList(_reportDataType, ci.Language,
                reportParams.MitarbeiterSelection, reportParams.Lohnlauf, reportParams.AbteilungKey, reportParams.PlzOrtKey, reportParams.LohnstatusNr);
            // Data is set before the language change and the layout reload, and the input
            // parameters come last as an array.
            var report = NewInstance(model)
                .SetReportData(entschädigungsList)
                .ChangeLanguage(ci)
                .ReloadLayout()
                .SetInputParams(GetReportParameters(reportParams, model).ToArray());

            // This cast relies on NewInstance returning a Kurzarbeitentschädigung.
            BoundReports.Reports.Kurzarbeitentschädigung.AssociateWithExtension((BoundReports.Reports.Kurzarbeitentschädigung)report);

            return report;
        }

        public override ParameterCollection GetReportParameters(KurzarbeitReportParams p, ReportModel model)
        {
            // Report_Key carries the model's Id, and Lohnlauf is sent under the key "LohnlaufKey".
            var list = new ParameterCollection
            {
                CreateParameter("MitarbeiterSelection", p.MitarbeiterSelection),
                CreateParameter("LohnlaufKey", p.Lohnlauf),
                CreateParameter("Report_Key", model.Id),
                CreateParameter("LohnstatusNr", p.LohnstatusNr),
                CreateParameter("PlzOrtKey", p.PlzOrtKey),
                CreateParameter("AbteilungKey", p.AbteilungKey),
                CreateParameter("Language", p.Language)
            };

            return list;
        }

        protected override IBasisReport NewInstance(ReportModel model)
        {
            return new BoundReports.Reports.Kurzarbeitentschädigung(model);
        }
    }
}
