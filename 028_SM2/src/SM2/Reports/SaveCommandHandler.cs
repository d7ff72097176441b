using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraReports.UserDesigner;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.Properties;
using Control = System.Windows.Forms.Control;
using Commons.API.Service;
using ICommandHandler = DevExpress.XtraReports.UserDesigner.ICommandHandler;

// ReSharper disable ArrangeAccessorOwnerBody

namespace SM2.Reports
{
    /// <summary>
    ///     Extends the save to database logic
    /// </summary>
    internal class SaveCommandHandler : ICommandHandler
    {
        /// <summary>
        ///     Reportdao
        /// </summary>
        protected readonly ReportDao _reportDao = new ReportDao();

        /// <summary>
        ///     Subreportdao
        /// </summary>
        protected readonly SubReportDao _subreportDao = new SubReportDao();

        /// <summary>
        ///     XRDesignPanel
        /// </summary>
        protected readonly XRDesignPanel _panel;

        /// <summary>
        ///     Create a new instance
        /// </summary>
        /// <param name="panel">
        ///     XRDesignPanel
        /// </param>
        public SaveCommandHandler(XRDesignPanel panel)
        {
            _panel = panel;
        }

        /// <summary>
        ///     EventHandler, after a report was saved
        /// </summary>
        public event EventHandler<ReportSavedArgs> ReportSaved;


        /// <summary>
        ///     On command
        /// </summary>
        /// <param name="command">
        ///     ReportCommand
        /// </param>
        /// <param name="args">
        ///     Objects
        /// </param>
        public void HandleCommand(ReportCommand command, object[] args)
        {
            Save();
        }


        /// <summary>
        ///     Validate if command can be handled
        /// </summary>
        /// <param name="command">
        ///     ReportCommnd
        /// </param>
        /// <param name="useNextHandler">
        ///     If is the other handler
        /// </param>
        /// <returns>
        ///     True if successful
        /// </returns>
        public bool CanHandleCommand(ReportCommand command, ref bool useNextHandler)
        {
            useNextHandler = !(command == ReportCommand.SaveFile);
            return !useNextHandler;
        }

        /// <summary>
        ///     Raises the ReportSaved event
        /// </summary>
        /// <param name="e">
        ///     ReportSavedArgs
        /// </param>
        protected virtual void OnReportSaved(ReportSavedArgs e)
        {
            ReportSaved?.Invoke(this, e);
        }

        /// <summary>
        ///     Save to database
        /// </summary>
        protected virtual void Save()
        {
            using (new WaitCursor())
            {
                try
                {
                    var reportKey = default(int?);
                    if (_panel.Report is IBasisReport basisReport)
                    {
                        reportKey = basisReport.ReportModel.KeyReport;
                    }
                    else
                    {
                        if (_panel.Report.Parameters["Report_Key"] != null)
                        {
                            reportKey = Convert.ToInt32(_panel.Report.Parameters["Report_Key"].Value);
                        }
                    }

                    using (var stream = new MemoryStream())
                    {
                        _panel.Report.SaveComponents += Report_SaveComponents;
                        _panel.Report.SaveLayout(stream);
                        _reportDao.SaveReportFile(reportKey, stream.ToArray());
                        _panel.ReportState = ReportState.Saved;
                        OnReportSaved(new ReportSavedArgs {ReportKey = reportKey.Value});
                        _panel.Report.SaveComponents -= Report_SaveComponents;
                    }
                }
                catch (Exception exception)
                {
                    NotificationHandler.ShowError(_panel,
                                                                   string.Format(
                                                                       Resources.SaveCommandHandler_Save_Fehler_beim_Speichern__0_,
                                                                       exception.Message));
                }
            }
        }

        /// <summary>
        /// Saves report
        /// </summary>
        /// <param name="sender">
        /// object instance
        /// </param>
        /// <param name="e">
        /// SaveComponents events arguments
        /// </param>
        private void Report_SaveComponents(object sender, DevExpress.XtraReports.UI.SaveComponentsEventArgs e)
        {
            foreach (var component in e.Components)
            {
                if (component.GetType() == typeof(DevExpress.XtraReports.UI.XRSubreport))
                {
                    if (((DevExpress.XtraReports.UI.XRSubreport)component).ReportSource == null)
                    {
                        int reportKey;
                        if (_panel.Report is IBasisReport basisReport)
                        {
                            reportKey = basisReport.ReportModel.KeyReport;
                        }
                        else
                        {
                            reportKey = Convert.ToInt32(_panel.Report.Parameters["Report_Key"].Value);
                        }

                        string url = AdjustDevexpressUrl(((DevExpress.XtraReports.UI.XRSubreport)component).ReportSourceUrl);

                        if (!string.IsNullOrWhiteSpace(url))
                            if (File.Exists(url))
                            {
                                var layoutContent = File.ReadAllText(url, Encoding.UTF8);
                                var reportName = Path.GetFileName(url);

                                // SubReport in DB ablegen
                                var subreport = new SubReportModel()
                                {
                                    KeyMasterReport = reportKey,
                                    ReportFile = Commons.Helper.StringToByteArray(layoutContent),
                                    ReportName = reportName
                                };
                                _subreportDao.Save(subreport, null);
                            }
                    }
                }
            }
        }

        /// <summary>
        ///     AdjustUrlDevExpress
        /// </summary>
        /// <param name="url">
        ///     url to adjust
        /// </param>
        /// <returns>
        ///     AdjustedURI
        /// </returns>
        protected static string AdjustDevexpressUrl(string url)
        {
            return !string.IsNullOrEmpty(url) && url.Contains("~") ? url.Replace("~", AppDomain.CurrentDomain.BaseDirectory) : url;
        }

        /// <summary>
        ///     Event handler for argument save about the report key
        /// </summary>
        internal class ReportSavedArgs : EventArgs
        {
            /// <summary>
            ///     ReportKey
            /// </summary>
            public int ReportKey { get; set; }
        }
    }
}
