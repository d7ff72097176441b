/*
 * Loads employees with their current workplace into a multi-select grid through a grid controller,
 * whose selection, refresh and double-click hooks drive the rest of the screen. The start-date
 * editor snaps every choice to the first of a month. Each selection change or date change
 * re-evaluates the execute button, and each selection change also re-evaluates the warning label.
 * Executing validates the inputs, runs the bulk mutation behind a progress wait form fed by the
 * two splash-screen delegates, then reloads the grid. The controller is only created in the Load
 * handler, so ToUI and ValidateUI assume Load has already run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.Data;
using DevExpress.Utils.About;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using Commons;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.Properties;
using SM2.UIModel;
using Button = System.Windows.Forms.Button;
using Label = System.Windows.Forms.Label;

namespace SM2.Forms.GlobalAction
{
    partial class BurForm : ModelControlBase<GlobalActionModel>
    {
        private readonly GlobalMutationenDao _globalMutationenDao = Bootstrapper.GetInstance<GlobalMutationenDao>();
        private readonly SM2.BIZ.MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<SM2.BIZ.MitarbeiterStelle>();
        private GridWithMultiSelectionController<MitarbeiterMitBur> _gridController;
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();

        /// <summary>
        /// Updates the caption on every call but moves the progress bar only when a position is
        /// given, so (null, text) changes just the caption.
        /// </summary>
        private readonly Action<int?, string> _notifyProgress = (progress, text) =>
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetCaption, text);
            if (progress.HasValue)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressBarPos, progress);
            }
        };
        /// <summary>
        /// Sets the wait form's progress-bar maximum, against which the positions sent through
        /// _notifyProgress are shown.
        /// </summary>
        private readonly Action<int> _maxCountHandler = (maxCount) =>
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxCount, maxCount);
        };

        public BurForm()
        {
            InitializeComponent();
        }

        private List<MitarbeiterMitBur> LoadData()
        {
            return _globalMutationenDao.GetBurMitarbeiter();
        }

        protected override void AfterLoading(bool readOnly)
        {
            // Execute starts disabled and the warning hidden until a selection or date change
            // re-evaluates them.
            simpleButtonExecute.Enabled = false;
            labelControlError.Visible = false;
        }

        public override void ToUI(GlobalActionModel model)
        {
            _gridController.Refresh();
        }

        private void simpleButtonExecute_Click(object sender, EventArgs e)
        {
            new UIAction(MainParent, Resources.BurForm_simpleButtonExecute_Click_BUR_Mutation_wird_ausgeführt, args =>
            {
               // Passes the selected rows, the chosen start month, the chosen workplace and both
               // progress delegates to the DAO; the chain around it adds the progress wait form,
               // ValidateUI and a grid reload afterwards.
               _globalMutationenDao.ExecuteBurMutation(_gridController.GetSelectedItems(), dateEditVon.DateTime, GetSelectedBur(), _notifyProgress, _maxCountHandler);
            })
           .WaitForm(typeof(WaitFormWithProgBar)).Validate(args => ValidateUI())
           .PostProcess(args => { _gridController.Refresh(); }).Execute();
        }

        public override bool ValidateUI()
        {
            // Error texts are cleared first so messages from an earlier attempt vanish, and every
            // check runs even after one fails, so all problems show together.
            var isValid = true;
            dateEditVon.ErrorText = null;
            burSelector1.ErrorText = null;

            if (dateEditVon.EditValue == null)
            {
                isValid = false;
               
                dateEditVon.ErrorText = Resources.Allgemein_BitteAuswählen;
            }
            // The earliest allowed start depends on whether the current payroll run has year data.
            // Without it the start must be on or after the first of the settlement month, and with
            // it on or after the first of the next month. For a settlement date of 15 March, those
            // bounds are 1 March and 1 April.
            if (!Lohnlauf.HatJahresDaten(Lohnlauf.AktuellerKey))
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth())
                {
                    isValid = false;
                    dateEditVon.ErrorText = string.Format(Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein, Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth());
                }
            }
            else
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth())
                {
                    isValid = false;
                    dateEditVon.ErrorText = string.Format(Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein, Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth());
                }
            }
            if (!burSelector1.IsValid(out var error))
            {
                isValid = false;
                burSelector1.ErrorText = error;
            }
            // An empty selection has no editor to mark, so it is reported through a warning dialog
            // instead.
            if (_gridController.GetSelectedItems().Count == 0)
            {
                NotificationHandler.ShowWarning(MainParent, Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
                isValid = false;
            }

            return isValid;
        }

        private void AhvForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            // UpdateExecuteButtonState checks for a null controller because date changes can reach
            // it before the controller below exists.
            dateEditVon.DateTime= Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth();
            _gridController = (GridWithMultiSelectionController<MitarbeiterMitBur>)new GridWithMultiSelectionController<MitarbeiterMitBur>(gridControlPersonal, SessionManager.Current).SelectionChangedAction((selection, args) =>
           {
               // Flags the selection when any employee's current workplace already starts on or
               // after the chosen date. For example, a start of 1 May and a BurStelleVon of 1 June
               // shows the label.
               labelControlError.Visible =selection.Any(x=> x.BurStelleVon.HasValue && x.BurStelleVon.Value>=dateEditVon.DateTime);
               UpdateExecuteButtonState();
           }).DoubleClicAction(item =>
           {
               // Rebuilds the full edit model from the employee key: the person record, the
               // current position and the current _mitarbQstCodeHistDao entry for the active
               // payroll run.
               var person = Mitarbeiter.Data(item.KeyMitarbeiter);
               var stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
               var qstHistory = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
               var persStelleModel = new PersonStelleModel(person, stelle, qstHistory);
               DoEditPerson(persStelleModel);

           })
            .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1).RefreshButton(simpleButtonRefresh).CustomizeColumnsButton(simpleButtonCustomizeColums)
                .DataSourceAction(LoadData)
                .UseI18nViewDecorator(x=> x.UseI18nAbteilung().UseI18nLohncode().UseI18nLohnstatus())
                .Initialize(true);
        }
        private void UpdateExecuteButtonState()
        {
            // A null BurStelleVon makes the comparison false, so such rows never block. With a
            // start of 1 May, rows from 1 April or with no date leave the button enabled.
            var isValid = _gridController != null && _gridController.GetSelectedItems().Count > 0 && _gridController.GetSelectedItems().Count(x => x.BurStelleVon >= dateEditVon.DateTime) == 0 && dateEditVon.EditValue != null && burSelector1.Selected != null;
            simpleButtonExecute.Enabled = isValid;
        }

        private Burstruct GetSelectedBur()
        {
            return burSelector1.SelectedBur;
        }

        private void dateEditVon_EditValueChanged(object sender, EventArgs e)
        {
            var date = dateEditVon.DateTime;
            // Any day is moved back to the first of its month, so 17 May becomes 1 May. Assigning
            // it raises this handler again, which then finds day 1 and skips the reset.
            if (date.Day != 1)
            {
                dateEditVon.DateTime = date.FirstDayOfMonth();
                dateEditVon.Update();
            }
            UpdateExecuteButtonState();

        }

        private void DoEditPerson(PersonStelleModel model)
        {
            new UIAction(FormUtils.MainForm, Resources.Allgemein_Mitarbeiter_wird_geladen, args =>
                {
                    var person = model.Person;
                    FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(MainFormPageController.MDIPages.MainPersonalForm, f =>
                    {
                        // Tab caption reads "PersNr Name, Vorname", with each part trimmed.
                        f.Text = $"{person.PersNr.SecureTrim()} {person.Name.SecureTrim()}, {person.Vorname.SecureTrim()}";
                        f.Model = model;
                        f.DefaultPage = PersonPages.PersPersonalLC;
                    });
                })
                .Execute();
        }
    }
}
