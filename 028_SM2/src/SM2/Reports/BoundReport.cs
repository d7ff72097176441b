/*
 * Report that prepares its ReportBase for output in a fixed sequence; subclasses pass a
 * ReportModel through the protected constructor.
 */
using System.Windows.Forms;
using NLog;
using DevExpress.XtraPrinting;
using Payroll.DataAccess.Reports;
using Payroll.ReportGenerator;
using Commons;
using SM2.BIZ.Model;
using SM2.UIModel;
using SM2.BIZ;
using SM2.BIZ.Dao;

namespace SM2.Reports
{
    public class BoundReport : ReportBase
    {
        public BoundReport()
        {
        }

        protected BoundReport(ReportModel model)
            : base(model)
        {
        }

        private static readonly ILogger Logger = NLog.LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Loads the layout, adjusts the connection, fills parameters from InputParams and
        /// processes subreports. It builds the document only when createDoc is true, and it always
        /// returns true.
        /// </summary>
        protected override bool InitializeReport(bool createDoc)
        {
            Logger.Debug("Initialize Report " + this.ReportModel.Reportname0);

            LoadLayout();
            AdjustConnection();

            FillParams(InputParams);
            // ggf. SubReports verarbeiten

            ProcessSubReports();

            if (createDoc)
                CreateDocument();

            return true;
        }
    }
}
