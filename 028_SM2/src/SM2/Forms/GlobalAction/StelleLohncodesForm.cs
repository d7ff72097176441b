/*
 * Lets the user apply reserve wage codes and a payments-per-year value to many employees at once.
 * One grid lists employees, filtered by the active checkbox, with checkbox multi-selection. A
 * second grid lists 40 reserve codes whose value and validity dates are edited in a dialog before
 * some of them are selected. The execute button passes the selected employees, the value from the
 * payments-per-year control and the selected codes to GlobalMutationenDao.SetStelleLohncodes,
 * which reports progress to a wait form. Both grid controllers are created in the Load handler, so
 * ToUI, the checkbox handler and both button handlers rely on Load having run first.
 */
using Commons;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.EditForm;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Forms.GlobalAction;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.UIModel;
using SM2.UserControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Action = System.Action;
using Resources = SM2.Properties.Resources;

namespace SM2.Forms.GlobalAction
{
    /// <inheritdoc />
    /// <summary>
    ///     Globale Aktion: Reserve-Lohncodes für Stellen setzen
    /// </summary>
    internal partial class StelleLohncodesForm : ModelControlBase<GlobalActionModel>
    {
        /// <summary>
        /// Reserve code numbers are stored as this offset plus 1 to 40; the grid subtracts it again
        /// for display, so 7501 shows as 1.
        /// </summary>
        private const int Lohncode_Data_Offset = 7500;

        /// <summary>
        /// Built in AhvForm_Load; holds the reserve-code rows, whose edits live only in these
        /// in-memory objects until execute.
        /// </summary>
        private GridWithMultiSelectionController<ReserveLohncode> _gridControllerLC;
        /// <summary>
        /// Built in AhvForm_Load; its selected employees are the targets of the global action.
        /// </summary>
        private GridWithMultiSelectionController<PersBrowserStruct> _gridControllerEmployee;

        private readonly GlobalMutationenDao _globalMutationenDao = Bootstrapper.GetInstance<GlobalMutationenDao>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao =
            Bootstrapper.GetInstance<MitarbeiterStelle>();

        private readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly Firmareslohncode _firmareslohncodeDao = Bootstrapper.GetInstance<Firmareslohncode>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();

        public StelleLohncodesForm()
        {
            InitializeComponent();

            // The payments-per-year value is meant to be set here, not cleared, so its delete
            // button is turned off.
            xtraUserControlLohncodeLohnzahlungenProJahr.DisableDeleteButton();

            // Both actions start disabled; the grid callbacks in AhvForm_Load enable them once a
            // selection or focused row exists.
            barButtonItemExecute.Enabled = false;
            barButtonItemEdit.Enabled = false;
        }

        /// <summary>
        /// Only reloads both grids; the model argument is not read.
        /// </summary>
        public override void ToUI(GlobalActionModel model)
        {
            _gridControllerLC.Refresh();
            _gridControllerEmployee.Refresh();
        }

        private List<PersBrowserStruct> LoadPersonenData()
        {
            // The active checkbox decides which employees the DAO returns, so toggling it requires
            // a reload.
            return _mitarbeiterDao.AllePersonenData(checkEditAktive.Checked);
        }

        /// <summary>
        /// Builds fresh rows 7501 to 7540 on each refresh, so any values edited in the dialog are
        /// lost when this grid is refreshed.
        /// </summary>
        private List<ReserveLohncode> LoadResLohncodes()
        {
            var temp = new List<ReserveLohncode>();
            for (var i = 1; i <= 40; i++)
            {
                var lohncodeNr = Lohncode_Data_Offset + i;
                temp.Add(new ReserveLohncode
                {
                    ResLohncodeNr = lohncodeNr,
                    Bezeichnung = Firmareslohncode.Data(lohncodeNr),
                    ResLohncodeWert = -1
                });
            }

            return temp;
        }

        /// <summary>
        /// Each message updates the wait form text; the progress bar moves only when a number comes
        /// with it.
        /// </summary>
        private readonly Action<int?, string> _notifyProgress = (progress, text) =>
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.Progress, text);
            if (progress.HasValue)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
            }
        };
        /// <summary>
        /// Sets the wait form's maximum before the DAO starts reporting progress.
        /// </summary>
        private readonly Action<int> _maxCountHandler = maxCount => { SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.MaxCount,  maxCount); };

        /// <summary>
        /// Validiert die UI - Eingaben.
        /// </summary>
        /// <returns>true, falls die Eingaben in Ordnung sind. Andernfalls false</returns>
        public override bool ValidateUI()
        {
            var erg = true;
            // Only the employee selection is checked; an empty reserve-code selection still
            // passes.
            if (_gridControllerEmployee.GetSelectedItems().Count == 0)
            {
                NotificationHandler.ShowWarning(MainParent, Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
                erg = false;
            }

            return erg;
        }

        #region Event Handler

        private void AhvForm_Load(object sender, EventArgs args)
        {
            // In the designer the session and grid controllers are not available, so setup is
            // skipped.
            if (DesignMode)
            {
                return;
            }


            _gridControllerLC = (GridWithMultiSelectionController<ReserveLohncode>)new GridWithMultiSelectionController<ReserveLohncode>(gridControlResLohncode, SessionManager.Current.LoggedInUser.Loginname)
                .FocusedRowChangedAction((i, item) =>
                {
                    // Any focused code row enables editing; this flag also gates the double-click
                    // edit below.
                    barButtonItemEdit.Enabled = true;
                })
                .DoubleClicAction(item =>
                {
                    if (barButtonItemEdit.Enabled)
                    {
                        DoEditLohncode(item);
                    }
                })
                .CustomColumnDisplayText((item, e) =>
                {
                    if (e.Column == colResLohncodeNr)
                    {
                        // Example: stored 7512 minus 7500 displays as 12.
                        e.DisplayText = $"{Convert.ToInt32(e.Value) - Lohncode_Data_Offset}";
                    }
                })
                .CustomUnboundColumnData((item, e) =>
                {
                    // Fills the unbound column only while reading data and only for codes with a
                    // value of 0 or more, turning the number into its text through the
                    // reserve-code DAO.
                    if (e.Column == gridColumnLcWert && e.IsGetData && item.ResLohncodeWert >= 0)
                    {
                        e.Value = _firmareslohncodeDao.GetWertText(item.ResLohncodeNr, item.ResLohncodeWert);
                    }
                })
                .RowCountControl(gridRowCountControlLC)
                .RefreshButton(simpleButtonReFreshLC)
                .CustomizeColumnsButton(simpleButtonCustLC)
                .DataSourceAction(LoadResLohncodes)
                .Initialize(true);


            _gridControllerEmployee = (GridWithMultiSelectionController<PersBrowserStruct>)new GridWithMultiSelectionController<PersBrowserStruct>(gridControlPersonal, SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((items, e) =>
                {
                    // Execute is available exactly while at least one employee is ticked.
                    barButtonItemExecute.Enabled = items.Count > 0;
                })
                .DoubleClicAction(item =>
                {
                    // Loads the full employee record, its current position and its current QST
                    // code history for the active payroll run, then opens the employee form.
                    var person = Mitarbeiter.Data(item.key_mitarbeiter);
                    var personStelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
                    var personQstHist = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
                    var personStelleModel = new PersonStelleModel(person, personStelle, personQstHist);
                    DoEditPerson(personStelleModel);
                })
                .DataSourceAction(LoadPersonenData)
                .UseI18nViewDecorator(x =>
                {
                    x
                        .UseI18nBezeichnung()
                        .UseI18nAbteilung()
                        .UseI18nLohnstatus();
                })
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .Initialize(true);
        }


        private void DoEditPerson(PersonStelleModel model)
        {
            new UIAction(FormUtils.MainForm, Resources.Allgemein_Mitarbeiter_wird_geladen, args =>
                {
                    var person = model.Person;
                    // Opens a new employee page titled with personnel number and name, starting on
                    // the wage-code page.
                    FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(MainFormPageController.MDIPages.MainPersonalForm, f =>
                    {
                        f.Text = person.PersNr.SecureTrim() + " " + person.Name.SecureTrim() + ", " + person.Vorname.SecureTrim();
                        f.Model = model;
                        f.DefaultPage = PersonPages.PersPersonalLC;
                    });
                })
                .Execute();
        }

        private void checkEditAktive_CheckedChanged(object sender, EventArgs e)
        {
            // Reloads the employee list with the new active filter.
            _gridControllerEmployee.Refresh();
        }


        private void DoEditLohncode(ReserveLohncode selected)
        {
            var dlg = new ReserveLohncodeEditDialog
            {
                Model = selected
            };
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // The grid row is found again by code number, and the dialog's value and dates are
                // copied onto it; if no row matches, nothing changes.
                var lc = _gridControllerLC.GetData().FirstOrDefault(x => x.ResLohncodeNr == dlg.Model.ResLohncodeNr);
                if (lc == null)
                {
                    return;
                }

                lc.ResLohncodeWert = dlg.Model.ResLohncodeWert;
                lc.From = dlg.Model.From;
                lc.To = dlg.Model.To;
                // Repaints the grid so the new value text and dates appear.
                gridControlResLohncode.RefreshDataSource();
            }
        }


        private void barButtonItemExecute_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Runs under a wait form with a progress bar; ValidateUI is passed as the validation
            // step, which needs at least one employee.
            new UIAction(MainParent, "Stelle reserve lohncodes global action wird ausgeführt",
                    args =>
                    {
                        // Selected employees, the payments-per-year value and the selected reserve
                        // codes with their edited values and dates go to the DAO in one call,
                        // together with the two progress callbacks.
                        _globalMutationenDao.SetStelleLohncodes(
                            _gridControllerEmployee.GetSelectedItems(),
                            xtraUserControlLohncodeLohnzahlungenProJahr.GetValue(),
                            _gridControllerLC.GetSelectedItems(),
                            _notifyProgress,
                            _maxCountHandler);
                    })
                .WaitForm(typeof(WaitFormWithProgBar))
                .Validate(args => ValidateUI())
                .Execute();
        }

        #endregion

        private void barButtonItemEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edits the grid's selected code row through the same dialog path as a double-click.
            DoEditLohncode(_gridControllerLC.GetSelected());
        }
    }
}
