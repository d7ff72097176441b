/*
 * Lists employees in a multi-select grid and applies the canton picked in the combo box to the
 * checked rows through GlobalMutationenDao.UpdateFak. The grid controller is built in the Load
 * handler, which wires search, row count, refresh, column customizing and LoadData as the data
 * source. The execute button starts disabled and is re-evaluated on each selection change. A click
 * validates the input, runs the update behind a progress wait form fed by two callbacks, then
 * reloads the grid. Double-clicking a row opens that employee's personnel page.
 */
using System;
using System.Collections.Generic;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.Data;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Personal;
using SM2.UIModel;
using DevExpress.XtraSplashScreen;
using Payroll.Model;
using SM2.Properties;
using Commons;

namespace SM2.Forms.GlobalAction
{
    internal partial class FakForm : ModelControlBase<GlobalActionModel>
    {
        private readonly GlobalMutationenDao _globalMutationenDao = Bootstrapper.GetInstance<GlobalMutationenDao>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();

        public FakForm()
        {
            InitializeComponent();
        }

        private List<MitarbeiterFak> LoadData()
        {

            return _globalMutationenDao.GetFAKMitarbeiter();
        }

        /// <summary>
        /// Only UpdateExecuteButtonState, triggered by selection changes, turns the button back on.
        /// </summary>
        protected override void AfterLoading(bool readOnly)
        {
            simpleButtonExecute.Enabled = false;
        }

        /// <summary>
        /// Reloads the grid through LoadData, so it needs _gridController from the Load handler to
        /// exist already.
        /// </summary>
        public override void ToUI(GlobalActionModel model)
        {
            _gridController.Refresh();
        }

        /// <summary>
        /// Progress callback for UpdateFak: the text is always sent to the wait form, but the bar
        /// position only when a value is given, so a null progress updates just the message.
        /// </summary>
        private readonly Action<Int32?, String> _notifyProgress = (progress, text) => {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Notify, text);
            if (progress.HasValue)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, progress);
            }
        };
        /// <summary>
        /// Sets the progress bar's maximum on the wait form before UpdateFak reports steps through
        /// _notifyProgress.
        /// </summary>
        private readonly Action<Int32> _maxCountHandler = (maxCount) => SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.MaxCount, maxCount);

        #region Button Events

        private void simpleButtonExecute_Click(Object sender, System.EventArgs e)
        {
            // ValidateUI gates the work; PostProcess reloads the grid after the update delegate
            // has run.
            new UIAction(MainParent, Resources.FakForm_simpleButtonExecute_Click_FAK_Mutation_wird_ausgeführt, args => {
                // ValidateUI has already rejected a null EditValue, so the conversion to the int
                // canton value gets a selected item's value.
                _globalMutationenDao.UpdateFak(_gridController.GetSelectedItems(), Convert.ToInt32(imageComboBoxEditFAKKanton.EditValue), _notifyProgress, _maxCountHandler);
            }).WaitForm(typeof(WaitFormWithProgBar))
                .Validate(args => ValidateUI())
                .PostProcess(args => _gridController.Refresh()).Execute();
        }

        #endregion

        #region Validation

        public override Boolean ValidateUI()
        {
            Boolean status = true;

            // Clearing the previous error first removes a stale marker once the user has picked a
            // canton.
            imageComboBoxEditFAKKanton.ErrorText = null;
            if (imageComboBoxEditFAKKanton.EditValue == null)
            {
                status = false;
                imageComboBoxEditFAKKanton.ErrorText = Resources.Allgemein_BitteAuswählen;
            }

            // Neither check returns early, so a missing canton and an empty selection are reported
            // in the same pass.
            if (_gridController.GetSelectedItems().Count == 0)
            {
                NotificationHandler.ShowWarning(MainParent,
                    Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
                status = false;
            }
            return status;
        }

        #endregion

        private void AhvForm_Load(Object sender, EventArgs e)
        {
            // In the designer the controller is not built and _gridController stays null.
            if (DesignMode)
            {
                return;
            }
            // The controller is tied to the logged-in user's login name; its selection callback
            // keeps the execute button in step with the checked rows.
            _gridController = (GridWithMultiSelectionController<MitarbeiterFak>)new GridWithMultiSelectionController<MitarbeiterFak>(gridControlPersonal, SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((selection, args) => {
                    UpdateExecuteButtonState();
                }).DoubleClicAction(item => {
                    // The edit model combines the employee record, the current position and the
                    // MitarbQstCodeHist entry current for Lohnlauf.AktuellerKey.
                    var pers = Mitarbeiter.Data(item.KeyMitarbeiter);
                    var aktuelleStelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(pers.Key_mitarbeiter);
                    PersonStelleModel personStelleModel = new PersonStelleModel(pers, aktuelleStelle,  _mitarbQstCodeHistDao.GetCurrent(pers.Key_mitarbeiter, Lohnlauf.AktuellerKey));
                    DoEditPerson(personStelleModel);
                }).SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .DataSourceAction(LoadData)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nAbteilung().UseI18nLohncode().UseI18nLohnstatus())
                .Initialize(true);
        }

        private void UpdateExecuteButtonState()
        {
            // The null check covers calls made before the Load handler has created the controller.
            simpleButtonExecute.Enabled = _gridController != null && _gridController.GetSelectedItems().Count > 0 && imageComboBoxEditFAKKanton.EditValue != null;
        }
        
        private void DoEditPerson(PersonStelleModel model)
        {
            new UIAction(FormUtils.MainForm, Resources.Allgemein_Mitarbeiter_wird_geladen, args =>
            {
                PersStruct pers = model.Person;
                // Opens a new MainPersonalForm page titled "PersNr Name, Vorname" from trimmed
                // values, showing the PersPersonalLC page first.
                FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(Main.MainFormPageController.MDIPages.MainPersonalForm, f => {
                    f.Text = $"{pers.PersNr.SecureTrim()} {pers.Name.SecureTrim()}, {pers.Vorname.SecureTrim()}";
                    f.Model = model;
                    f.DefaultPage = SM2.Forms.Personal.PersonPages.PersPersonalLC;
                });
            }).Execute();
        }


    }
}
