/*
 * Report base whose data comes from ReportData, with layout and data round-tripping through the
 * designer via BindingSourceReportDesignExtension<T>. Each constructor marks BindingSource as a
 * report-associated component, registers the XML storage extension globally and registers the
 * design extension under a fixed name. Initialization loads the layout from the model's stored
 * bytes, replaces the parameters with InputParams, and binds ReportData to the report and every
 * detail band. It then associates the report with the extension. After a designer save, the report
 * reloads its model and rebinds the data.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports;
using DevExpress.XtraReports.Extensions;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.UserDesigner;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using XRDesignPanel = DevExpress.XtraReports.UserDesigner.XRDesignPanel;

namespace SM2.Reports
{
    public class ReportWithBindingSource<T> : ReportBase
    {
        public BindingSource ReportrBindingSource;
        /// <summary>
        /// Registration and association both use this same name, so the two must stay identical.
        /// </summary>
        private const string ExtensionName = "CustomReportWithBindingSource1";

        public ReportWithBindingSource()
        {
            // Both constructors repeat the same three registrations with a new extension instance
            // on each construction.
            TypeDescriptor.AddAttributes(typeof(BindingSource), new ReportAssociatedComponentAttribute());
            ReportStorageExtension.RegisterExtensionGlobal(new XmlReportStorageExtension());
            ReportDesignExtension.RegisterExtension(new BindingSourceReportDesignExtension<T>(), ExtensionName);
        }

        public ReportWithBindingSource(ReportModel model) : base(model)
        {
            TypeDescriptor.AddAttributes(typeof(BindingSource), new ReportAssociatedComponentAttribute());
            ReportStorageExtension.RegisterExtensionGlobal(new XmlReportStorageExtension());
            ReportDesignExtension.RegisterExtension(new BindingSourceReportDesignExtension<T>(), ExtensionName);
        }

        public static void AssociateWithExtension(XtraReport report)
        {
            ReportDesignExtension.AssociateReportWithExtension(report, ExtensionName);
        }

        protected override bool InitializeReport(bool createDoc)
        {
            LoadLayout();

            // Clearing first replaces any parameters from the loaded layout with InputParams
            // instead of adding them alongside.
            Parameters.Clear();
            Parameters.AddRange(InputParams.ToArray());
            ProcessDataSource();

            if (createDoc)
                CreateDocument();

            return true;
        }

        protected override void LoadLayout()
        {
            // Without stored bytes, the current layout is left unchanged.
            if (ReportModel.ReportFileSM2 != null)
                using (var ms = new MemoryStream(ReportModel.ReportFileSM2))
                {
                    LoadLayoutFromXml(ms, false);
                }
        }

        protected override bool ProcessDataSource()
        {
            // Each DetailReportBand gets the same object as the report, so nested bands also bind
            // to ReportData.
            DataSource = ReportData;

            foreach (var band in Bands)
                if (band is DetailReportBand detailReportBand)
                    detailReportBand.DataSource = DataSource;

            ReportDesignExtension.AssociateReportWithExtension(this, ExtensionName);

            return true;
        }

        protected override void OnDesignPanelLoaded(object sender, DesignerLoadedEventArgs e)
        {
            // Saving in the designer goes through SaveCommandHandlerWithDatasource, whose
            // ReportSaved event triggers ReloadReport.
            var saveCommandHandler = new SaveCommandHandlerWithDatasource((XRDesignPanel) sender);

            saveCommandHandler.ReportSaved += ReloadReport;
            MdiController.AddCommandHandler(saveCommandHandler);
        }

        private void ReloadReport(object sender, SaveCommandHandler.ReportSavedArgs e)
        {
            // The model is re-read by the saved key so ReportModel reflects the stored layout. The
            // data source is then rebound like in ProcessDataSource, without associating the
            // extension again.
            ReportModel = ReportDao.ReloadReport(e.ReportKey);
            DataSource = ReportData;
            foreach (var band in Bands)
                if (band is DetailReportBand detailReportBand)
                    detailReportBand.DataSource = DataSource;
        }
    }
}
