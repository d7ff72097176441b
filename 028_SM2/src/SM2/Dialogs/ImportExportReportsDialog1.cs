/*
 * Exports all report templates and their labels into a versioned zip package, and imports such a
 * package only when its version is higher than the stored one. The stored version in
 * _versionDao.ReportVersion is shown in a label and offered plus 0.1 as the next export version.
 * On import it is compared with the package version and overwritten after a successful import.
 * Both buttons run their work through UIAction, which disables the button during the work and
 * enables it again in the finally step.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DocumentService;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.Forms;
using SM2.Properties;

namespace SM2.Dialogs
{
    public partial class ImportExportReportsDialog1 : XtraForm
    {
        private readonly MouseScrollController _mouseController;
        private readonly SM2.BIZ.Version _versionDao = Bootstrapper.GetInstance<SM2.BIZ.Version>();
        private readonly ReportDao _reportDao = Bootstrapper.GetInstance<ReportDao>();
        private readonly ReportLabelsService _reportLabelsService = Bootstrapper.GetInstance<ReportLabelsService>();
        private readonly ZipService<ReportExportModel> _reportZipService =
            ZipServiceProvider.GetReportZipService();

        public ImportExportReportsDialog1()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // A missing stored version is shown as N/A; a stored value is printed with invariant
            // culture, so a dot is always the decimal separator.
            this.labelControlCurrentVersionValue.Text = this._versionDao.ReportVersion?.ToString(CultureInfo.InvariantCulture) ?? "N/A";
            // Nullable arithmetic: when no version is stored the sum is null and the box stays
            // empty; otherwise it suggests the stored value plus 0.1.
            this.textEditVersion.Text =
                (this._versionDao.ReportVersion +
                 0.1).ToString();
            this.fileBrowserControlNoLabel1.Filters("OrgReports Import (*.zip)|*.zip");
        }

        private void simpleButtonExport_Click_1(object sender, EventArgs e)
        {
            ReportExportModel exportModel = null;
            // Labels are read before the action starts and captured by the closures; exportModel
            // is assigned only in PreProcess, so that step must run before the action that writes
            // it.
            List<ReportLabel> labels = _reportLabelsService.GetAll();
            new UIAction(FormUtils.MainForm, global::SM2.Properties.Resources.ImportExportReportsDialog1_simpleButtonExport_Click_1_Export_reports,
                args =>
                {
                    // The package is always named OrgReports.zip inside the chosen directory.
                    _reportZipService.ExportZip(exportModel, Path.Combine(this.directoryBrowserControlExport.GetPath(), "OrgReports.zip"));
                }).PreProcess(args =>
            {
                this.simpleButtonExport.Enabled = false;
                exportModel = new ReportExportModel
                {
                    Date = DateTime.Now,
                    Version = Convert.ToDouble(this.textEditVersion.Text, CultureInfo.InvariantCulture),
                    Items = _reportDao.GetV2ReportsToExport(),
                    Labels = labels
                };
            }).FinallyProcess(args =>
            {
                this.simpleButtonExport.Enabled = true;
                NotificationHandler.ShowInfo(FormUtils.MainForm, global::SM2.Properties.Resources.ImportExportReportsDialog1_simpleButtonExport_Click_1_Export_erfolgreich);
            }).NoWaitForm().Execute();
        }

        private void simpleButtonImport_Click_1(object sender, EventArgs e)
        {
            ReportExportModel exportModel = null;

            new UIAction(FormUtils.MainForm, global::SM2.Properties.Resources.ImportExportReportsDialog1_simpleButtonImport_Click_1_Import_reports, args =>
            {
                double? currentVersion = this._versionDao.ReportVersion;
                exportModel = _reportZipService.ImportZip(fileBrowserControlNoLabel1.GetPath());
                double version = exportModel.Version;
                // Only a strictly higher package version is imported: with a stored 2.0, packages
                // of 2.0 or 1.9 are rejected. If no version is stored, the comparison with null is
                // false, so any package passes.
                if (version <= currentVersion)
                {
                    NotificationHandler.ShowError(FormUtils.MainForm, string.Format(global::SM2.Properties.Resources.ImportExportReportsDialog1_simpleButtonExport_Click_1_Version_zu_importieren__0__ist_kleiner_als_die_aktuelle_Version__1_, version, currentVersion));
                    return;
                }
                // Templates are imported before labels, and the stored version is raised only
                // after both calls return, so an import that throws leaves the old version stored.
                _reportDao.ImportOriginalModels(exportModel.Items);
                _reportLabelsService.ImportAll(exportModel.Labels, false, out _);

                _versionDao.ReportVersion = version;
            }).PreProcess(args =>
            {
                this.simpleButtonImport.Enabled = false;
                NotificationHandler.ShowInfo(FormUtils.MainForm,
                    "Reports wurden erfolgreich importiert");
            }).FinallyProcess(args =>
            {
                this.simpleButtonImport.Enabled = true;
            }).NoWaitForm().Execute();

            // Refreshes the shown version from the store, so it reflects the imported version when
            // the import got that far.
            labelControlCurrentVersionValue.Text = _versionDao.ReportVersion?.ToString(CultureInfo.InvariantCulture) ?? "N/A";
            this.simpleButtonImport.Enabled = true;
        }
    }
}
