/*
 * Designer save command that writes the edited report layout as XML bytes to the report store and
 * then raises ReportSaved with the report key. The key comes from the report's ReportModel when
 * the report is an IBasisReport, and otherwise from its Report_Key parameter. Any failure is shown
 * as an error notification on the panel instead of propagating.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraReports.UserDesigner;
using SM2.Properties;

namespace SM2.Reports
{
    internal class SaveCommandHandlerWithDatasource : SaveCommandHandler
    {
        public SaveCommandHandlerWithDatasource(XRDesignPanel panel) : base(panel)
        {
        }

        protected override void Save()
        {
            using (new WaitCursor())
            {
                try
                {
                    int? id;
                    id = null;
                    if (_panel.Report is IBasisReport)
                    {
                        id = ((IBasisReport) _panel.Report).ReportModel.KeyReport;
                    }
                    else if (_panel.Report.Parameters["Report_Key"] != null)
                    {
                        // Convert.ToInt32 accepts the parameter value as any convertible type,
                        // such as a string or a long.
                        id = Convert.ToInt32(_panel.Report.Parameters["Report_Key"].Value);
                    }
                    using (var byteStream = new MemoryStream())
                    {
                        _panel.Report.SaveLayoutToXml(byteStream);
                        _reportDao.SaveReportFile(id, byteStream.ToArray());
                    
                        OnReportSaved(new ReportSavedArgs
                        {
                            ReportKey = id.Value
                        });
                    }
                    // The panel is marked saved only after the store write and the ReportSaved
                    // handlers have finished without throwing.
                    _panel.ReportState = ReportState.Saved;
                }
                catch (Exception error)
                {
                    NotificationHandler.ShowError(_panel,
                        string.Format(Resources.SaveCommandHandlerWithDatasource_Save_Fehler_beim_Speichern__0_ ,error.Message));
                }
            }
        }
    }
}
