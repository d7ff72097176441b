/*
 * Runs four checks on whether posting is possible and enables the posting button only when all of
 * them pass. On load it fills the check grid with four CheckItem rows, writes each result into
 * their Checked cells, and the unbound Status column turns each boolean into an icon. The posting
 * button starts StartLaufUI under a progress wait form, then compares the transit account
 * difference and lists any returned errors and a balance warning in the error grid. LLConfig must
 * be set before the form loads, because Load, the checks and posting all read its key_config.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using DevExpress.Utils;
using Commons;
using Commons.API.i18n;
using PermAccount = SM2.BIZ.sal_fibukonto;
using Pruefungen = SM2.Forms.SalaryCycleFix.Model.CheckItem;

namespace SM2.Forms.ReWe
{
    public partial class KontierenForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set in Load before GetChecks runs, because the caption of the fourth check row is
        /// formatted with this value.
        /// </summary>
        private int _auszahlungslohnart;
        /// <summary>
        /// Stays false until ExecuteChecks begins, so the Status column shows the neutral icon
        /// while rows are first bound.
        /// </summary>
        private bool _pruefungStarted;
        private readonly RWManager _rwManager = Bootstrapper.GetInstance<RWManager>();
        private readonly FibuKonto _fibuKontoDao = Bootstrapper.GetInstance<FibuKonto>();
        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Passed to StartLaufUI, which reports progress through it. Each call forwards value,
        /// caption and maximum to the WaitFormWithProgBar that UIAction opens via WaitForm.
        /// </summary>
        private readonly Action<int, int, string> ProgressAction = (current, max, text) =>
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgressValue, current);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Caption, text);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgressValueMax, max);
        };

        public LLConfigStruct LLConfig { get; set; }

        public KontierenForm()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Stays disabled until ExecuteChecks in Load returns true for all four checks.
            simpleButtonKontieren.Enabled = false;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void simpleButtonKontieren_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm, Properties.Resources.KontierenForm_simpleButtonKontieren_Click_Kontieren, args =>
            {
                var key_ll = FibuConfigBasis.GetLLfromConfig(this.LLConfig.key_config);
                var errors = _rwManager.StartLaufUI(this.LLConfig.key_config, this.dateEditFreidatum.DateTime, string.Empty, ProgressAction, Lohnlauf.LohnlaufTyp.Perm);
                var durchlaufsKontoKey = FibuConfigBasis.GetDurchlaufsKontoKey(key_ll);
                // With a key of -1 the action returns at once, before the error grid is rebound,
                // so the errors list from StartLaufUI is not shown.
                if (durchlaufsKontoKey == -1)
                {
                    return;
                }

                var differences = RWManager.IstDurchlaufKontoAusgelichen(key_ll, durchlaufsKontoKey);
                // Differences of 0.1 or less in absolute value never warn. For example, -0.05
                // skips the second call, while 0.5 asks IsDifferenceGreaterAsPayementAccount,
                // whose out warningValue is shown as an absolute amount.
                if (Math.Abs(differences) > 0.1 && RWManager.IsDifferenceGreaterAsPayementAccount(key_ll, durchlaufsKontoKey, differences, out var warningValue))
                {
                    var durchlaufsKonto = _fibuKontoDao.ByPK(durchlaufsKontoKey, key_ll);
                    var warnmeldung = string.Format(Properties.Resources.XtraFormRWManager_simpleButtonVerarbeiten_Click_, Math.Abs(warningValue), GetKontoBez(durchlaufsKonto));
                    NotificationHandler.ShowWarning(FormUtils.MainForm, warnmeldung);
                    errors.Add(new RwError() { Error = warnmeldung });
                }
                // Setting DataSource to null before assigning the new list forces a full rebind.
                // BeginUpdate/EndUpdate keep the grid from repainting in between.
                gridControlRWError.BeginUpdate();
                gridControlRWError.DataSource = null;
                gridControlRWError.DataSource = errors;
                gridControlRWError.EndUpdate();

            }).WaitForm(typeof(WaitFormWithProgBar)).PostProcess(args =>
            {
                // Runs after the action body. From then on the button stays disabled, because only
                // ExecuteChecks in Load sets it back to true.
                NotificationHandler.ShowInfo(FormUtils.MainForm, Properties.Resources.XtraFormRWManager_simpleButtonVerarbeiten_Click_Erfolgreich_abgeschlossen_);
                simpleButtonKontieren.Enabled = false;
            }).Execute();
        }

        private String GetKontoBez(PermAccount konto)
        {
            // A null account shows "?". Otherwise the account number is trimmed and joined to its
            // description with " - ".
            return konto != null ? konto.fibukontonr.SecureTrim() + " - " + konto.GetBezeichnung() : "?";
        }

        private void KontierenForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Must precede GetChecks, whose fourth row text embeds this value.
            _auszahlungslohnart = BrirelioDef.GetLohnart(LohnartenDef.Netto, BrirelioDef.LohnartTyp.Auszahlungsbetrag);

            var key_ll = FibuConfigBasis.GetLLfromConfig(this.LLConfig.key_config);
            // -1 means no run was resolved from the config, and the date fields then stay empty.
            // The free date starts as a copy of fibudatum and is the only editable date. It is the
            // one passed to StartLaufUI.
            if (key_ll != -1)
            {
                var lohnlaufStruct = Lohnlauf.Data(key_ll);
                if (lohnlaufStruct != null)
                {
                    this.dateEditFreidatum.DateTime = this.dateEditFibudatum.DateTime = lohnlaufStruct.fibudatum;
                    this.dateEditAbrechnungsdatum.DateTime = lohnlaufStruct.abrechnungsdatum;
                }
            }
            using (var _ = new WaitCursor())
            {
                // Binding must happen before ExecuteChecks, which writes into the rows 0 to 3 of
                // this list.
                gridControlPruefung.DataSource = GetChecks();
                simpleButtonKontieren.Enabled = ExecuteChecks();
            }
        }

        private List<Pruefungen> GetChecks()
        {
            // List order defines the grid rows that ExecuteChecks addresses by index 0 to 3.
            // Adding or reordering rows must keep both in step.
            return new List<Pruefungen>
            {
                new Pruefungen(0,Properties.Resources.XtraFormRWManager_DataPruef_Sind_berechnete_Personen_Stellen_vorhanden_),
                new Pruefungen(1,Properties.Resources.XtraFormRWManager_DataPruef_Sind_für_den_gewählten_Lohnlauf_Lohnarten_in_der_Kontierungstabelle_vorhanden_),
                new Pruefungen(2,Properties.Resources.XtraFormRWManager_DataPruef_Sind_die_Voraussetzungen_gemäss_Extras_Optionen_Lohnläufe____Zahlungslauf__Zahlungslauf_wird_ignoriert__erfüllt_),
                new Pruefungen(3,string.Format(Properties.Resources.XtraFormRWManager_DataPruef_Ist_die_Auszahlungslohnart___0___im_Haben_kontiert_, _auszahlungslohnart)),
            };
        }

        /// <summary>
        /// All four checks are always evaluated and written, even when an earlier one fails, so
        /// every row shows its own result. The method returns true only if all four are true.
        /// </summary>
        private bool ExecuteChecks()
        {
            _pruefungStarted = true;
            var key_ll = FibuConfigBasis.GetLLfromConfig(this.LLConfig.key_config);
            var value = _rwManager.IsKontierungPossible(LLConfig.key_config, key_ll, RWWizardPruefung.VerfuegbarkeitKontierung);
            gridViewPruefung.SetRowCellValue(0, gridColumnChecked, value);
            gridViewPruefung.RefreshRow(0);
            var value2 = _rwManager.IsKontierungPossible(LLConfig.key_config, key_ll, RWWizardPruefung.KonteinharltVorhanden);
            gridViewPruefung.SetRowCellValue(1, gridColumnChecked, value2);
            gridViewPruefung.RefreshRow(1);
            var value3 = _rwManager.IsKontierungPossible(LLConfig.key_config, key_ll, RWWizardPruefung.KontierungenDefiniert);
            gridViewPruefung.SetRowCellValue(2, gridColumnChecked, value3);
            gridViewPruefung.RefreshRow(2);
            var value4 = _rwManager.IsKontierungPossible(LLConfig.key_config, key_ll, RWWizardPruefung.AuszahlungsKontoImHaben);
            gridViewPruefung.SetRowCellValue(3, gridColumnChecked, value4);
            gridViewPruefung.RefreshRow(3);
            return value && value4 & value2 & value3 & value4;
        }

        /// <summary>
        /// Status is unbound with the expression [Checked], so e.Value arrives as that boolean.
        /// Null, or any value before the checks start, gives the neutral icon. True gives Completed
        /// and false gives ErrorBadge.
        /// </summary>
        private void gridViewPruefung_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == gridColumnStatus && e.IsGetData)
            {
                if (e.Value == null || !_pruefungStarted)
                {
                    e.Value = Properties.Resources.StatusCircleCheckmark;
                }
                else
                {
                    e.Value = (bool)e.Value ? Properties.Resources.Completed : Properties.Resources.ErrorBadge;
                }
            }
        }
    }
}
