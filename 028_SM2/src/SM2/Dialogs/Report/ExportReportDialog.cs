/*
 * Exports a report definition to a JSON file. When the form loads, the grid is filled with the
 * non-standard report labels from the label service; the user ticks rows through the checkbox
 * column and picks a target path. The caller must pass the report through ReportModel before the
 * dialog is shown, because OK calls DoExportFile with that model. DoExportFile reloads the report,
 * bundles it with the ticked labels and a timestamp, serializes that to JSON and writes it as
 * UTF-8. The dialog closes after OK whether or not the export succeeded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs.Report
{
    public partial class ExportReportDialog : XtraForm
    {
        /// <summary>
        /// Built in the Load handler, so it is null until the form has loaded; DoExportFile reads
        /// the ticked labels from it.
        /// </summary>
        private GridWithMultiSelectionController<ReportLabel> _multiSelectionController;
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();

        private readonly ReportLabelsService _reportLabelsService = Bootstrapper.GetInstance<ReportLabelsService>();
        private ReportModel _model;
        private readonly MouseScrollController _mouseController;

        public ExportReportDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Limits the browser to .json files and turns off the file-exists check, so a file
            // name that is not there yet can be chosen.
            fileBrowserControlNoLabel1.Filters("Report (*.json)|*.json")
                                      .DisableCheckFileExists()
                                      ;
        }

        private void XtraFormReportBasisDaten_Load(object sender, EventArgs e)
        {
            // Skips the session and service calls below when the form is hosted by the designer.
            if (DesignMode) return;

            _multiSelectionController = (GridWithMultiSelectionController<ReportLabel>)new GridWithMultiSelectionController<ReportLabel>(gridControlBezeichnungen, SessionManager.Current.LoggedInUser.Loginname)
                                       .DataSourceAction(GetLabels)
                                       .CustomColumnDisplayText((item, a) =>
                                                                {
                                                                        // The Editable column shows the Ja or Nein resource
                                                                        // text taken from the label's Standard flag, not the
                                                                        // raw bound value.
                                                                        if (a.Column == colEditable) a.DisplayText = item.Standard ? Resources.Allgemein_Ja : Resources.Allgemein_Nein;
                                                                })
                                       .Initialize(true)
                                       ;
        }

        private List<ReportLabel> GetLabels()
        {
            // Standard labels are left out, so only non-standard labels can be ticked and
            // exported.
            return _reportLabelsService.GetAll()
                                       .Where(x => !x.Standard)
                                       .ToList();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            DoExportFile(fileBrowserControlNoLabel1.GetPath(), _model);
            Close();
        }

        public ExportReportDialog ReportModel(ReportModel model)
        {
            _model = model;
            // Proposes the user's roaming application data folder plus the report name, e.g. a
            // report named Payroll gives ...\AppData\Roaming\Payroll.json.
            fileBrowserControlNoLabel1.InitialPath(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), model.GetReportname() + ".json"));
            return this;
        }

        private void simpleButtonAbbrechen_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void DoExportFile(string path, ReportModel model)
        {
            // The file is written to the browser's current file path as it stands when OK is
            // clicked.
            var pathWithFile = fileBrowserControlNoLabel1.GetFilePath();
            try
            {
                // Loads the report again by its key, so the file holds the stored report rather
                // than the in-memory model; AsList wraps that single report into the Items list.
                var output = _reportDao.ReloadReport(model.KeyReport);
                var dataService = new DataImportExportService<ReportExportModel>(Payroll.Serializers.Enums.SerializerType.Json);
                ReportExportModel exportData = new()
                {
                    Items = ((ReportModel)output).AsList(),
                    Labels = _multiSelectionController.GetSelectedItems(),
                    Date = DateTime.Now,
                };
                var txt = dataService.Export(exportData, out List<IErrorLog> errors);
                // Serializer errors are shown joined line by line, and nothing is written.
                if (errors.IsNotNullOrEmpty())
                {
                    NotificationHandler.ShowError(FormUtils.MainForm,
                                                  string.Join(Environment.NewLine, errors.Select(x => x.Error)));
                    return;
                }

                // File.WriteAllText replaces any existing file at that path.
                File.WriteAllText(pathWithFile, txt, Encoding.UTF8);
                XtraMessageBox.Show(string.Format(Resources.ReportTreeModel_OnReportExportClick_Datei_wurde_erfolgreich_exportiert_in__0__, pathWithFile), "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Failures in reloading, serializing or writing end up here and are shown in the
                // main form instead of being rethrown.
                NotificationHandler.ShowError(FormUtils.MainForm,
                                              string.Format(Resources.ReportTreeModel_OnReportExportClick_Fehler_beim_Speichern__0_, ex.Message));
            }
        }
    }
}
