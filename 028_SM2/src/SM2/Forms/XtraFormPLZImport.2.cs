/*
 * Refreshes postal-code and place records from a remote municipality service whose URL is read
 * from ParamConfig, and shows progress while it runs. On each click, PreProcess disables the
 * button and creates a new service client, and the main action fetches all municipalities and
 * passes them to PLZOrt.UpdateOrInsert while advancing the progress bar. PostProcess then
 * re-enables the button, hides the bar, and shows a completion message, closing the form when it
 * returns OK.
 */
using System;
using System.Collections.Generic;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using MunicipalityService;
using MunicipalityService.API;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.Properties;

namespace SM2.Forms
{
    public partial class XtraFormPLZImport : XtraForm
    {
        private IMunicipalityService _municipalityService;
        private readonly string _importUrl;

        private readonly PLZOrt _plzOrtDao = Bootstrapper.GetInstance<PLZOrt>();
        private readonly ParamConfig _paramConfig = Bootstrapper.GetInstance<ParamConfig>();
        private readonly MouseScrollController _mouseController;

        public XtraFormPLZImport()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // The URL is read once at construction and reused for every client created later.
            _importUrl = _paramConfig.GetParam(ParamConfig.Municipalities_URL_Key);
            _municipalityService = MunicipalityServiceProvider.MunicipalityServiceRemote(_importUrl);
            // The bar stays hidden until a run starts; the action shows it and PostProcess hides
            // it again.
            progressBarControlOverall.Visible = false;
        }

        private void simpleButtonAktualisieren_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Resources.XtraFormPLZImport_simpleButtonAktualisieren_Click_Aktualisierung_der_Gemeinde__, new Action<UIActionArgs>(
                (UIActionArgs args) =>
                {
                    //localitites
                    List<IMunicipality> municipalities = _municipalityService.Get();

                    progressBarControlOverall.Properties.Step = 1;
                    progressBarControlOverall.EditValue = 0;
                    // Two extra steps cover the step before and the step after UpdateOrInsert. For
                    // example, 150 municipalities give a maximum of 152, which the bar reaches if
                    // the callback fires once per municipality.
                    progressBarControlOverall.Properties.Maximum = municipalities.Count + 2;
                    progressBarControlOverall.Visible = true;
                    NotifyStep();
                    _plzOrtDao.UpdateOrInsert(municipalities, (count =>
                    {
                        NotifyStep();
                    }));

                    NotifyStep();
                })).PreProcess((args) =>
            {
                simpleButtonAktualisieren.Enabled = false;
                // This replaces the client built in the constructor, so each run uses a freshly
                // created connection object.
                _municipalityService = MunicipalityServiceProvider.MunicipalityServiceRemote(_importUrl);
            }).PostProcess(args =>
            {
                simpleButtonAktualisieren.Enabled = true;
                progressBarControlOverall.Visible = false;

                if ( XtraMessageBox.Show( Resources.XtraFormPLZImport_simpleButtonAktualisieren_Click_Importprozess_abgeschlossen, "Info",
                         System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk ) == System.Windows.Forms.DialogResult.OK )
                {
                    Close();
                }
            }).NoWaitForm().Execute();
        }

        private void NotifyStep()
        {
            this.progressBarControlOverall.PerformStep();
            // Update forces an immediate repaint, so the bar visibly advances while the
            // long-running update is in progress.
            this.progressBarControlOverall.Update();
        }
    }
}
