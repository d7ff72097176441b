/*
 * Report whose initialization loads the stored layout, adjusts the connection, fills the input
 * parameters and processes subreports, in that order. It renders the document only when createDoc
 * is true, and returns true unless one of these steps throws.
 */
using DevExpress.XtraReports.UI;
using NLog;
using SM2.BIZ.Model;

namespace SM2.Reports
{
    public class BoundReport : ReportBase
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public BoundReport()
        {
        }

        protected BoundReport(ReportModel model) : base(model)
        {
        }

        protected override bool InitializeReport(bool createDoc)
        {
            Logger.Debug("Initialize Report " + ReportModel.Reportname0);

            LoadLayout();
            AdjustConnection();
            FillParams(InputParams);
            ProcessSubReports();

            if (createDoc)
            {
                CreateDocument();
            }

            return true;
        }
    }
}
