/*
 * Lists employee rows from GetAhvMitarbeiter in a multi-select grid, lets the user choose an
 * insurance, one of its non-archived codes and a start date, and then runs ExecuteMutation for the
 * selected rows behind a progress wait form. AhvForm_Load fills the insurance lookup and builds
 * the grid controller. Choosing an insurance reloads the code lookup. Changes to the date, the
 * insurance or the row selection re-evaluate whether the execute button is enabled. The click
 * handler registers ValidateUI, executes the mutation and refreshes the grid, and a double-click
 * on a row opens that employee's detail page. The _gridController field, created in Load, is
 * shared by ToUI, validation and the button logic.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using Commons;
using Commons.API;
using static Commons.API.Data;
using Commons.API.i18n;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Manager;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.Properties;
using SM2.UIModel;
using MainPersonalForm = SM2.Forms.Personal.MainPersonalForm;

namespace SM2.Forms.GlobalAction
{
    internal partial class AhvForm : ModelControlBase<GlobalActionModel>
    {
        /// <summary>
        /// Created in AhvForm_Load rather than in the constructor, so members that use it expect
        /// Load to have run first.
        /// </summary>
        private GridWithMultiSelectionController<MitarbeiterMitLc> _gridController;

        /// <summary>
        /// The services are resolved from the Bootstrapper container when the form is constructed.
        /// </summary>
        private readonly GlobalMutationenDao _globalMutationenDao =
            Bootstrapper.GetInstance<GlobalMutationenDao>();

        private readonly MitarbeiterStelle           _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly IVersicherungDao            _versicherungDao      = Bootstrapper.GetInstance<IVersicherungDao>();
        private readonly VersicherungItemManager     _versicherungItemManager   = Bootstrapper.GetInstance<VersicherungItemManager>();
        private readonly MitarbQstCodeHistDao        _mitarbQstCodeHistDao      = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();

        public AhvForm()
        {
            InitializeComponent();
            // The decorators let both lookup popups show the localized Bezeichnung column instead
            // of every language column.
            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView1).UseI18nBezeichnung();
        }
        
        /// <summary>
        /// Handed to the grid controller as its data source action, so each grid refresh reloads
        /// the rows through this call.
        /// </summary>
        private List<MitarbeiterMitLc> LoadData()
        {
            return _globalMutationenDao.GetAhvMitarbeiter();
        }

        
        /// <summary>
        /// The execute button starts disabled and the end-date warning starts hidden; the selection
        /// and editor handlers turn them on later.
        /// </summary>
        protected override void AfterLoading(bool readOnly)
        {
            simpleButtonExecute.Enabled   = false;
            labelControlError.Visible     = false;
        }

        #region override ModelControlBase<>

        public override void ToUI(GlobalActionModel model)
        {
            // This relies on AhvForm_Load having already created the controller.
            _gridController.Refresh();
        }

        /// <summary>
        /// The text is sent on every call, but the progress value only when one is given, so a step
        /// can change the caption without moving the bar.
        /// </summary>
        private readonly Action<int?, string>  _notifyProgress = (progress, text) =>
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetImageAndText, text);

            if (progress != null)
            {
                SplashScreenManager.Default.SendCommand
                    (WaitFormWithProgBar.WaitFormCommand.ReportProgress, progress);
            }
        };
        /// <summary>
        /// Sets the bar's maximum, so that later ReportProgress values are counted against it.
        /// </summary>
        private readonly Action<int> _maxCountHandler = maxCount =>
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxCount,
                                                    maxCount);
        };
        
        
        private void simpleButtonExecute_Click(object sender, EventArgs e)
        {
            // Validation is registered through Validate, and PostProcess reloads the grid, so rows
            // changed by the mutation show their new code history.
            new UIAction(MainParent,
                         Resources.AhvForm_simpleButtonExecute_Click_AHV_Mutation_wird_ausgeführt, args =>
                         {
                             _globalMutationenDao.ExecuteMutation(_gridController.GetSelectedItems(),
                                                                  dateEditVon.DateTime,
                                                                  GetIdMappingContainerEntry(),
                                                                  _notifyProgress,
                                                                  _maxCountHandler);
                         }).WaitForm(typeof(WaitFormWithProgBar))
                           .Validate(args => ValidateUI())
                           .PostProcess(args =>
                           {
                               _gridController.Refresh();
                           }).Execute();
        }

        /// <summary>
        /// Returns null when no insurance is selected. Otherwise it packs the insurance Id and
        /// VersTyp, the code's Zeile as a string and the code's Lohncode key into one entry for
        /// ExecuteMutation.
        /// </summary>
        private IdMappingContainerEntry GetIdMappingContainerEntry()
        {
            var versicherungModel = GetSelectedVersicherung();
            var itemModel = GetSelectedCode();
            if (versicherungModel != null)
                return
                    new IdMappingContainerEntry(versicherungModel.Id, LohncodePerson.Mitarbeiter,
                                                itemModel.Zeile.ToString(), versicherungModel.VersTyp,
                                                GetSelectedCode()?.GetLohnCodeKey());
            return null;
        }

        public override bool ValidateUI()
        {
            var pass = true;
            // Old error texts are cleared first, so a field that is now valid loses its earlier
            // message.
            dateEditVon.ErrorText = null;
            lookUpVersicherungen.ErrorText = null;
            lookUpCodes.ErrorText = null;
            if (dateEditVon.EditValue == null)
            {
                pass = false;
                dateEditVon.ErrorText = Resources.Allgemein_BitteAuswählen;
            }

            // Every check runs instead of stopping at the first failure, so all faulty fields are
            // marked at once. Without year data the earliest date is the first of the billing
            // month; with year data it is the first of the next month. For example, with a billing
            // date of 15.03, the earliest date is 01.03 in the first case and 01.04 in the second.
            if (!Lohnlauf.HatJahresDaten(Lohnlauf.AktuellerKey))
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth())
                {
                    pass = false;
                    dateEditVon.ErrorText =
                        string.Format(Resources
                                         .AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein,
                                      Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth());
                }
            }
            else
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth())
                {
                    pass = false;
                    dateEditVon.ErrorText =
                        string.Format(Resources
                                         .AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein,
                                      Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth());
                }
            }

            if (lookUpCodes.EditValue == null)
            {
                pass = false;
                lookUpCodes.ErrorText = Resources.Allgemein_BitteAuswählen;
            }

            if (lookUpVersicherungen.EditValue == null)
            {
                pass = false;
                lookUpVersicherungen.ErrorText = Resources.Allgemein_BitteAuswählen;
            }

            // A missing row selection cannot be marked on a field, so it is reported through a
            // warning notification instead.
            if (_gridController.GetSelectedItems().Count == 0)
            {
                NotificationHandler.ShowWarning(
                    MainParent, Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
                pass = false;
            }

            return pass;
        }


        #endregion

        private void AhvForm_Load(object sender, EventArgs e)
        {
            // Returning in design mode keeps the designer from reaching the payroll and database
            // services.
            if (DesignMode) return;

            // The default date is the earliest one that validation accepts when no year data
            // exists.
            dateEditVon.DateTime = Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth();
            var versicherungModels = _versicherungDao.GetModels( LohncodePerson.Mitarbeiter);
            lookUpVersicherungen.Properties.DataSource = versicherungModels;
            lookUpVersicherungen.EditValue = null;

            // The code lookup stays empty until an insurance is chosen, because its items depend
            // on that insurance.
            lookUpCodes.Properties.DataSource = null;
            lookUpCodes.EditValue = null;

            // The chained builder's result is cast back to the concrete controller type. A
            // selection change shows the warning label when any selected row has a
            // LohncodeHistoryBis value, and it re-evaluates the button.
            _gridController = (GridWithMultiSelectionController<MitarbeiterMitLc>)new GridWithMultiSelectionController<MitarbeiterMitLc>(gridControlPersonal, SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((selection, args) => { labelControlError.Visible =selection.Any(x=>x.LohncodeHistoryBis.HasValue);
                    UpdateExecuteButtonState(); })
                .DoubleClicAction(item =>
                {
                    // A double-click loads the person, the current position and the current tax
                    // code for the active payroll run, and opens them together.
                    var person = Mitarbeiter.Data(item.KeyMitarbeiter);
                    var stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
                    var qstCode = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
                    var model = new PersonStelleModel(person, stelle, qstCode);
                    DoEditPerson(model);
            })
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .DataSourceAction(LoadData)
                .UseI18nViewDecorator(x =>
                                      {
                                          x.UseI18nBezeichnung().UseI18nAbteilung().UseI18nLohncode()
                                           .UseI18nLohnstatus().UseI18nVersicherung();
                                      })
                
                .Initialize(true);
        }

        /// <summary>
        /// The button is enabled only when at least one row is selected, no selected row has a
        /// LohncodeHistoryBis value, and the date, insurance and code are all set. The null check
        /// covers calls from editor events that fire before Load has built the controller.
        /// </summary>
        private void UpdateExecuteButtonState()
        {
            simpleButtonExecute.Enabled = _gridController != null && _gridController.GetSelectedItems().Count > 0 &&
                                          _gridController.GetSelectedItems()
                                                         .Count(x => x.LohncodeHistoryBis.HasValue) == 0 &&
                                          dateEditVon.EditValue != null &&
                                          lookUpVersicherungen.EditValue != null &&
                                          lookUpCodes.EditValue != null;
        }

        private IVersicherungItem GetSelectedCode()
        {
            var itemModelContainer = (IVersicherungItem) lookUpCodes.EditValue;
            return itemModelContainer;
        }

        private VersicherungModel GetSelectedVersicherung()
        {
            return (VersicherungModel) lookUpVersicherungen.EditValue;
        }

        /// <summary>
        /// Archived items are filtered out, so they cannot be chosen for a new mutation.
        /// </summary>
        private List<IVersicherungItem> GetVersicherungItems(int versId)
        {
            return _versicherungItemManager.GetVersicherungItems(versId, LohncodePerson.Mitarbeiter)
                                           .Where(x => !x.Archiviert)
                                           .ToList();
        }


        /// <summary>
        /// The localized Bezeichnung of the selected model replaces the text from DisplayMember.
        /// </summary>
        private void lookUpVersicherungen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = I18nUtils.GetBezeichnung(GetSelectedVersicherung());
        }
        
        
        private void lookUpCodes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var itemModelContainer = GetSelectedCode();
            e.DisplayText = I18nUtils.GetBezeichnung(GetSelectedCode());
        }
        private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
        {
            var vers = GetSelectedVersicherung();
            // The cast to ModelBase<int> supplies the Id that the item manager needs; clearing the
            // insurance also empties the code list.
            lookUpCodes.Properties.DataSource = vers != null ? GetVersicherungItems(((ModelBase<int>)GetSelectedVersicherung()).Id) : null;
            UpdateExecuteButtonState();
        }

        private void dateEditVon_EditValueChanged(object sender, EventArgs e)
        {
            var currentDate = dateEditVon.DateTime;
            // Any date is snapped to the first of its month; for example, 17.05 becomes 01.05.
            // Setting the value raises this event again, but the nested call finds day 1 and stops
            // there.
            if (currentDate.Day != 1)
            {
                dateEditVon.DateTime = currentDate.FirstDayOfMonth();
                dateEditVon.Update();
            }
            UpdateExecuteButtonState();
        }
        
        
          #region Personen Detail

        private void DoEditPerson(PersonStelleModel model)
        {
            // Opens a new employee page titled "PersNr Name, Vorname" from the trimmed values and
            // sets it to open on the PersPersonalLC page.
            new UIAction(FormUtils.MainForm, Resources.Allgemein_Mitarbeiter_wird_geladen, args =>
            {
                var person = model.Person;
                FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(
                    MainFormPageController.MDIPages.MainPersonalForm, f =>
                    {
                        f.Text = person.PersNr.SecureTrim()
                                 + " "
                                 + person.Name.SecureTrim() + ", " + person.Vorname.SecureTrim();
                        f.Model = model;
                        f.DefaultPage = PersonPages.PersPersonalLC;
                    });
            }).Execute();
        }
        #endregion
    }
}
