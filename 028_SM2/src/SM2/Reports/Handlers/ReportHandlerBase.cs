/*
 * Provides the common flow for report handlers. Each public action first asks the subclass's
 * GetReport for a fully prepared report, sends a progress text, then opens the editor, an MDI
 * preview or a standalone preview, or just creates the report. Subclasses supply GetReport,
 * NewInstance and the parameter list. Options and company data are loaded once per handler in the
 * constructor.
 */
using Commons;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.Parameters;
using Payroll.Model;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using System.Collections.Generic;
using OptionenStru = SM2.BIZ.Optionen.OptionenStru;
namespace SM2.Reports.Handlers
{
    public abstract class ReportHandlerBase<PAR> : ProgressHandler, IReportHandler<PAR>
    {
        protected abstract IBasisReport GetReport(ReportModel model, ISupportedIndexedCulture ci, PAR reportParams);
        protected abstract IBasisReport NewInstance(ReportModel model);
        public abstract ParameterCollection GetReportParameters(PAR p, ReportModel model);

        protected readonly OptionenStru _optionen;
        protected readonly FirmaStruct _firma;

        /// <summary>
        /// Field initializers run before the constructor body, so both DAOs exist when the
        /// constructor reads from them.
        /// </summary>
        protected readonly SM2.BIZ.Optionen _optionenDao = Bootstrapper.GetInstance<SM2.BIZ.Optionen>();
        protected readonly SM2.BIZ.Firma _firmaDao = Bootstrapper.GetInstance<SM2.BIZ.Firma>();

        protected ReportHandlerBase()
        {
            _optionen = _optionenDao.DataStru();
            _firma = _firmaDao.DataStruct();
        }

        public void EditReport(ReportModel model, ISupportedIndexedCulture ci, PAR reportParams)
        {
            var report = GetReport(model, ci, reportParams);
            NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Properties.Resources.LohnkontoReport_OpeningEditor });
            report.Edit();
        }
        public void PreviewReportMDI(SplitGroupPanel panel, ReportModel model, ISupportedIndexedCulture ci, PAR reportParams)
        {
            var report = GetReport(model, ci, reportParams);
            NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Properties.Resources.LohnkontoReport_OpeningViewer });
            report.PreviewMDI(panel);
        }
        public void PreviewReport(ReportModel model, ISupportedIndexedCulture ci, PAR reportParams)
        {
            var report = GetReport(model, ci, reportParams);
            NotifyProgressHandler?.Invoke(this, new ProgressEventArgs { Text = Properties.Resources.LohnkontoReport_OpeningViewer });
            report.Preview();
        }

        /// <summary>
        /// Unlike the other actions, this raises no progress text and returns the report to the
        /// caller after CreateReport.
        /// </summary>
        public IBasisReport CreateReport(ReportModel model, ISupportedIndexedCulture ci, PAR reportParams)
        {
            var report = GetReport(model, ci, reportParams);
            report.CreateReport();
            return report;
        }

        /// <summary>
        /// Uses a fresh NewInstance report rather than one built by GetReport, so finding the
        /// languages needs no report parameters or data query.
        /// </summary>
        public List<ISupportedIndexedCulture> ReportLanguages(ReportModel model)
        {
            return NewInstance(model).SupportedCultures();
        }

        /// <summary>
        /// Type comes from the generic argument, so a value passed as object gets typeof(object)
        /// even if it holds a string; Visible false keeps the parameter out of the parameter
        /// prompt.
        /// </summary>
        protected static Parameter CreateParameter<TZ>(string name, TZ value)
        {
            return new Parameter
            {
                Visible = false,
                Value = value,
                Name = name,
                Type = typeof(TZ)
            };
        }
    }
}
