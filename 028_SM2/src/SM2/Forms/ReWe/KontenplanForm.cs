/*
 * Edits the chart-of-accounts configuration selected as Current. ToUI loads its stored basis
 * record into the description, rounding, pass-through account and third-view controls. SaveModel
 * writes those controls back in a separate transaction and then reloads the default-session copy.
 * Which toolbar actions are available depends on whether fiscal data exists for the configuration,
 * which lists of relevant payroll runs contain it, and whether it is fixed. The toolbar handlers
 * open dialogs or run the delete as a UIAction under a progress wait form, then refresh the main
 * form's accordion.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Commons.API.i18n;
using CommonsUI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;
using OptionenStru = SM2.BIZ.Optionen.OptionenStru;

namespace SM2.Forms.ReWe
{
    using Optionen = SM2.BIZ.Optionen;
    /// <summary>
    /// Kontenplan-Eingabemaske.
    /// </summary>
    internal partial class KontenplanForm : ModelControlBase<LLConfigStruct>
    {
        private readonly FibuConfigBasis _fibuConfigBasisDao = Bootstrapper.GetInstance <FibuConfigBasis>();
        private readonly JahrFibu _jahrFibu = Bootstrapper.GetInstance<JahrFibu>();
        private readonly Optionen _optionenDao = Bootstrapper.GetInstance<Optionen>();
        private readonly RWManager _rwManager = Bootstrapper.GetInstance<RWManager>();
        private readonly FibuKonto _fibuKontoDao = Bootstrapper.GetInstance<FibuKonto>();
        /// <summary>
        /// Set only in ToUI. The delete handler reads ObbenixAktiv from it, so ToUI must have run
        /// before a delete.
        /// </summary>
        private OptionenStru _optionen;
        
        /// <summary>
        /// Used as the progress callback for DeleteKontierungslauf. It forwards current value,
        /// message text and maximum, in that order, to the default splash screen manager, which
        /// shows the WaitFormWithProgBar started by the UIAction.
        /// </summary>
        private readonly Action<int, int, string> _progressAction = (current, max, text) => {
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                CommonsUI.WaitFormWithProgBar.WaitFormCommand.ProgressValue, current);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                CommonsUI.WaitFormWithProgBar.WaitFormCommand.Message, text);
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(
                CommonsUI.WaitFormWithProgBar.WaitFormCommand.MaxValue, max);
        };

        /// <summary>
        /// Konstruktor.
        /// </summary>
        public KontenplanForm()
        {
            InitializeComponent();

            // Both start disabled. UpdateActionButtonStates, called at the end of ToUI, is what
            // turns them on.
            barButtonItemVerbuchen.Enabled = false;
            barButtonItemKontieren.Enabled = false;
        }

        /// <inheritdoc />
        public override bool ValidateUI()
        {
            // Both checks run without short-circuiting, so the missing-account error and the
            // no-accounts message can appear together. The result is false if either check fails.
            bool result = true;

            if (!xtraUserControlFibuKonto1.GetValue().HasValue)
            {
                xtraUserControlFibuKonto1.ErrorText = Resources.Allgemein_BitteAuswählen;
                result = false;
            }

            // Fehler anzeigen, falls kein Konto existiert
            if (!_fibuKontoDao.HasKonto(Current.LohnlaufId))
            {
                NotificationHandler.ShowError(FormUtils.MainForm, @Resources.KontenplanForm_ValidateUI_Keine_Konten_im_aktuellen_Kontoplan_gefunden);
                result = false;
            }

            return result;
        }

        public override void ClearFocus()
        {
            labelControl1.Focus();
        }

        /// <inheritdoc />
        public override void SaveModel(LLConfigStruct model)
        {
            // Without a selected configuration, nothing is written.
            if (Current == null)
                return;

            BizHelper.ExecuteInOneSeparateTransaction(session =>
                {
                    // If no record exists for key_config, the delegate returns without saving.
                    // Exceptions go to the error callback, which shows the message.
                    var dataObject = _fibuConfigBasisDao.Data(Current.key_config, session);
                    if (dataObject == null)
                        return;
                    dataObject.key_config = Current.key_config;
                    dataObject.SetBezeichnung(textEditBezeichnung.Text);
                    // The payroll run comes from the model passed in, while the record key comes
                    // from Current.
                    dataObject.fk_lohnlauf = session.GetObjectByKey<sal_firmaLohnlaeufe>(model.LohnlaufId);
                    dataObject.RundungGenauigkeit = Convert.ToDouble(spinEditRundung.EditValue, CultureInfo.InvariantCulture);
                    dataObject.fk_lohndurchlaufkto = xtraUserControlFibuKonto1.GetValue();
                    // Stored as 1 or 0. ToUI treats only 1 as checked, and null as unchecked.
                    dataObject.sicht3_aktiv = checkEditDef3Sicht.Checked ? 1 : 0;
                    _fibuConfigBasisDao.Save(dataObject, session);
                },
                ex => NotificationHandler.ShowError(MainParent, string.Format(Resources.KontenplanForm_SaveModel_Kontenplan_konnte_nicht_gespeichert_werden__0_, ex.Message)),
                false);
            // The assignment run and the posting read the chart through the default session: its copy takes the saved values.
            _fibuConfigBasisDao.Data(Current.key_config)?.Reload();
        }

        /// <inheritdoc />
        public override void ToUI(LLConfigStruct model)
        {
            // Options are read again on every ToUI, so the post button's caption follows the
            // current ObbenixAktiv setting.
            _optionen = _optionenDao.DataStru();
            LoerCache.DeleteCache("KstAktiv"); // Kostenstellen neu laden
            barButtonItemVerbuchen.Caption = _optionen.ObbenixAktiv ? Resources.KontenplanForm_KontenplanForm_Verbuchen_und_Fixieren : Resources.KontenplanForm_KontenplanForm_Fixieren;
            // This may be overridden two lines further on, because SetEnabled also sets the copy
            // button.
            barButtonItemCopy.Enabled = Current != null;

            if (Current != null)
            {
                // Inputs and copy lock once the configuration has fiscal data: HatFibuDaten
                // returning true leads to SetEnabled(false).
                SetEnabled(!_jahrFibu.HatFibuDaten(Current.key_config));
                var dataObject = _fibuConfigBasisDao.Data(Current.key_config);
                
                textEditBezeichnung.Text = dataObject.GetBezeichnung();
                spinEditRundung.EditValue = dataObject.RundungGenauigkeit;
                xtraUserControlFibuKonto1.SetValue(dataObject.fk_lohndurchlaufkto);
                checkEditDef3Sicht.Checked = dataObject.sicht3_aktiv != null && dataObject.sicht3_aktiv.GetValueOrDefault() == 1;
            }
            else
            {
                textEditBezeichnung.Text = string.Empty;
                xtraUserControlFibuKonto1.SetValue();
            }

            UpdateActionButtonStates(Current);
        }

        /// <summary>
        /// Each action is enabled only when the selection's key_config is in the list returned by
        /// GetFibuRelevanteLohnlaeufe: argument 2 for assigning, 1 for deleting and posting.
        /// Posting also requires that the configuration is not fixed. For example, a configuration
        /// found in list 1 but not list 2, and not fixed, enables delete and post but not assign. A
        /// null selection disables all three.
        /// </summary>
        private void UpdateActionButtonStates(LLConfigStruct selected)
        {
            var list4KontVorschau = _fibuConfigBasisDao.GetFibuRelevanteLohnlaeufe(2);
            barButtonItemKontieren.Enabled = selected != null &&
                                             list4KontVorschau.Select(x => x.key_config).Contains(selected.key_config);

            var list4DeleteKont = _fibuConfigBasisDao.GetFibuRelevanteLohnlaeufe(1);
            barButtonItemDelete.Enabled = selected != null && list4DeleteKont.Select(x => x.key_config).Contains(selected.key_config);

            var listeVerbuchen = _fibuConfigBasisDao.GetFibuRelevanteLohnlaeufe(1);
            barButtonItemVerbuchen.Enabled = selected != null && listeVerbuchen.Select(x => x.key_config).Contains(selected.key_config) && !_jahrFibu.IstFixiert(selected.key_config);
        }

        /// <summary>
        /// Toggles each direct child of the content panel plus the copy button. The other toolbar
        /// buttons keep their state.
        /// </summary>
        private void SetEnabled(bool bEnable)
        {
            // Formular-Inputs
            barButtonItemCopy.Enabled = bEnable;
            foreach (Control ctrl in panelControlContent.Controls)
                ctrl.Enabled = bEnable;
        }

        private void FirmaBurForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }

        /// <summary>
        /// Aktualisiert das Accordion auf der linken Seite. Die Werte in den Elementen des Accordion wurden evtl. geändert.
        /// </summary>
        private void RefreshAccordion()
        {
            ((MainAccountingForm)MainParent).RefreshAccordion();
        }

        /// <summary>
        /// Unsaved edits are saved first, so the assignment dialog works on stored values. If
        /// validation then fails, no dialog opens and the accordion is not refreshed.
        /// </summary>
        private void barButtonItemKontieren_ItemClick(object sender, ItemClickEventArgs e)
        {
            // vorher speichern falls nicht bereits gespeichert
            if (IsDirty)
                SaveData();
            if (!ValidateUI())
                return;

            new KontierenForm { LLConfig = Current }.ShowDialog(this);
            RefreshAccordion();
        }

        private void barButtonItemVerbuchen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // No validation runs here. The enabled state set by UpdateActionButtonStates is the
            // only gate.
            new VerbuchenForm { LLConfig = Current}.ShowDialog(this);
            RefreshAccordion();
        }

        private void barButtonItemDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate stops the action when nothing is selected, and the delegate checks Current
            // again.
            new UIAction(FormUtils.MainForm, Resources.KontenplanForm_barButtonItemDelete_ItemClick_Löschen, args =>
                {
                    var llconf = Current;
                    if (llconf == null)
                        return;
                    // Read before the assignment run is deleted. It is used only for the Obbenix
                    // document deletion.
                    int lohnlaufId = FibuConfigBasis.GetLLfromConfig(llconf.key_config);
                    
                    _rwManager.DeleteKontierungslauf(_progressAction, llconf.key_config);
                    
                    if (_optionen.ObbenixAktiv)
                        _rwManager.DeleteBelegObbenix(lohnlaufId);
                    
                })
                .Validate(args => Current != null)
                .WaitForm(typeof(WaitFormWithProgBar))
                .Execute();

            // Runs after Execute returns, whatever the action's outcome.
            RefreshAccordion();
        }

        private void barButtonItemCopy_ItemClick(object sender, ItemClickEventArgs e)
        {
            var llconf = Current;
            if (llconf == null)
                return;
            int lohnlaufId = FibuConfigBasis.GetLLfromConfig(llconf.key_config);
            
            // The copy dialog receives the configuration key and its payroll run id. It is shown
            // modally without an owner.
            var form = new XtraFormRWKopieren(llconf.key_config, lohnlaufId);
            form.ShowDialog();

            RefreshAccordion();
        }
    }
}
