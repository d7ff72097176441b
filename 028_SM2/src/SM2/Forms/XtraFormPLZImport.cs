/*
 * Downloads the municipality list from a remote service and writes it to local PLZ/Ort records
 * while a progress bar advances. The service URL comes from ParamConfig once, at construction.
 * Each click builds a new remote service, fetches the list, and runs UpdateOrInsert with a
 * per-record callback. Afterward it re-enables the button, hides the bar and closes the dialog
 * once the user confirms.
 */
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using MunicipalityService;
using MunicipalityService.API;
using SM2.BIZ;
using SM2.BIZ.ioc;

namespace SM2.Forms
{
    public partial class XtraFormPLZImport : DevExpress.XtraEditors.XtraForm
    {
        private IMunicipalityService _municipalityService;
        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        private readonly ParamConfig _paramConfig = Bootstrapper.GetInstance<ParamConfig>();
        private readonly string _importUrl;
        private readonly MouseScrollController _mouseController;

        public XtraFormPLZImport()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            // Read only once here; each run reuses this URL.
            _importUrl = _paramConfig.GetParam(ParamConfig.Municipalities_URL_Key);
            _municipalityService = MunicipalityServiceProvider.MunicipalityServiceRemote(_importUrl);

            // Hidden until a run starts; PostProcess hides it again.
            progressBarControlOverall.Visible = false;
        }

        private void simpleButtonAktualisieren_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm,
                Properties.Resources.XtraFormPLZImport_simpleButtonAktualisieren_Click_Aktualisierung_der_Gemeinde__,
                args =>
                {
                    var municipalityList = _municipalityService.Get();
                    progressBarControlOverall.Properties.Step = 1;
                    progressBarControlOverall.EditValue = 0;
                    // One step before and one after the update, plus one per entry: with 100
                    // municipalities Maximum is 102, reached if the callback fires once per entry.
                    progressBarControlOverall.Properties.Maximum = municipalityList.Count + 2;
                    progressBarControlOverall.Visible = true;
                    NotifyStep();
                    _plzOrtDao.UpdateOrInsert(municipalityList, count => NotifyStep());
                    NotifyStep();
                }).PreProcess(args =>
                {
                    // Disabled so a second run cannot start while one is in progress; PostProcess
                    // turns it back on.
                    simpleButtonAktualisieren.Enabled = false;
                    // A new service instance is built for each run from the stored URL.
                    _municipalityService = MunicipalityServiceProvider.MunicipalityServiceRemote(_importUrl);
                }).PostProcess(args =>
                {
                    simpleButtonAktualisieren.Enabled = true;
                    progressBarControlOverall.Visible = false;
                    args.Action.CloseSplash();
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(Properties.Resources.XtraFormPLZImport_simpleButtonAktualisieren_Click_Importprozess_abgeschlossen, "Info", MessageBoxButtons.OK, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        Close();
                    }
                }).NoWaitForm().Execute();
        }

        private void NotifyStep()
        {
            progressBarControlOverall.PerformStep();
            // Update repaints the bar at once, so each step shows while the update is still
            // running.
            progressBarControlOverall.Update();
        }
    }
}
