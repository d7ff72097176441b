/*
 * Dialog that posts a bookkeeping run. On load it shows the Obbenix inputs only when that option
 * is active, and fills the number-range list from the fiscal service, preselecting the configured
 * range. The post button runs inside a progress wait form: first an optional Obbenix posting with
 * the chosen range and document text, then fixing the run keyed by LLConfig. LLConfig must be set
 * before the button is clicked. Options are read once in the constructor and shared by all
 * handlers.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using System;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using Commons;
using SM2.BIZ;
using SM2.BIZ.Fibu.API;
using SM2.BIZ.Fibu;
using SM2.BIZ.Fibu.FibuExceptions;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using Resources = SM2.Properties.Resources;
using OptionenStru = SM2.BIZ.Optionen.OptionenStru;

namespace SM2.Forms.ReWe
{
    using Optionen = SM2.BIZ.Optionen;
    public partial class VerbuchenForm : XtraForm
    {
        private readonly RWManager _rwManager = Bootstrapper.GetInstance<RWManager>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private readonly IFibuService _fibuService;
        private readonly OptionenStru _optionen;
        private readonly MouseScrollController _mouseController;

        public VerbuchenForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _optionen = _optionenDao.DataStru();
            // The service is chosen from the options, so they must be loaded first; _optionenDao
            // is already set by its field initializer.
            _fibuService = FibuServiceProvider.GetFibuService(_optionen);
        }

        public LLConfigStruct LLConfig { get; set; }

        /// <summary>
        /// Forwards each progress report to the default splash screen, so it only shows anything
        /// while the wait form opened by the UI action is up.
        /// </summary>
        private readonly Action<int, int, string> ProgressAction = (current, max, text) =>
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateBarValue, current);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateLabel, text);
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.UpdateBarMax, max);
        };

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonKontieren_Click(object sender, EventArgs e)
        {
            // The Obbenix posting runs before the run is fixed. PostProcess reports success and
            // disables the button. Close is called once Execute returns.
            new UIAction(FormUtils.MainForm, "Verbuchen", delegate(UIActionArgs args)
            {
                var llNummer = FibuConfigBasis.GetLLfromConfig(LLConfig.key_config);

                if (_optionen.ObbenixAktiv)
                {
                    _rwManager.VerbucheInObbenix(llNummer, GetNummernKreisID(), GetBelegText(), ProgressAction);
                }
                _rwManager.FixiereKontierungslauf(ProgressAction, LLConfig.key_config, -1, 1);
            }).WaitForm(typeof (WaitFormWithProgBar)).PostProcess(delegate(UIActionArgs args)
            {
                NotificationHandler.ShowInfo(FormUtils.MainForm,
                    Resources.XtraFormRWManager_simpleButtonVerarbeiten_Click_Erfolgreich_abgeschlossen_);
                simpleButtonVerbuchen.Enabled = false;
            }).Execute();
            Close();
        }


        /// <summary>
        /// A value typed in the field wins and is used untrimmed; otherwise the configured group is
        /// used, trimmed. Load prefills the field with the configured group, so the fallback
        /// applies only if the user cleared it.
        /// </summary>
        private string GetBelegText()
        {
            var result = _optionen.ObbenixBelegGrp.SecureTrim();
            if (!string.IsNullOrEmpty(textEditBeleggruppe.Text))
            {
                result = textEditBeleggruppe.Text;
            }
            return result;
        }

        /// <summary>
        /// A selected range's ID wins. Otherwise the configured ID is used, or -1 if none is set;
        /// for example, with no selection and a null configured ID, the result is -1.
        /// </summary>
        private int GetNummernKreisID()
        {
            var result = _optionen.ObbenixNumKreisID;
            if (comboBoxEditNummernKreis.Properties.Items.Count > 0)
            {
                var numRange = comboBoxEditNummernKreis.SelectedItem as INumRange;
                if (numRange != null)
                {
                    return numRange.ID;
                }
            }
            return (result ?? -1);
        }

        private void KontierenForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // All four Obbenix inputs are shown or hidden together.
            labelControlBelegGruppe.Visible = labelControlNrKreis.Visible = comboBoxEditNummernKreis.Visible = textEditBeleggruppe.Visible = _optionen.ObbenixAktiv;
            textEditBeleggruppe.Text = _optionen.ObbenixBelegGrp;
            if (_optionen.ObbenixAktiv)
            {
                try
                {
                    var nr = _fibuService.GetNumRangesInFiscalYear();
                    // Removes the designer's resource strings, so the list holds only fetched
                    // ranges and the INumRange cast in GetNummernKreisID can succeed.
                    comboBoxEditNummernKreis.Properties.Items.Clear();
                    foreach (var nr1 in nr)
                    {
                        comboBoxEditNummernKreis.Properties.Items.Add(nr1);
                        if (nr1.ID == _optionen.ObbenixNumKreisID)
                        {
                            comboBoxEditNummernKreis.SelectedItem = nr1;
                        }
                    }
                }
                catch (FiscalYearNotFoundException ex)
                {
                    // If the fetch throws before Clear, the designer's string items remain; they
                    // are not INumRange, so GetNummernKreisID falls back to the configured ID.
                    NotificationHandler.ShowError(this, ex.Message);
                }
                catch (Exception ex)
                {
                    NotificationHandler.ShowError(this,
                        string.Format(Resources.XtraFormRWManager_wizardControlRW_SelectedPageChanging_Fehler_beim_Verbinden_zu_Obbenix___0_,
                            ex.Message));
                }
            }
        }
    }
}
