/*
 * Lets the user pick employees from a multi-select grid and choose an insurance, one of its codes,
 * a matching deduction type and a start date, then runs a mass mutation with them through
 * GlobalMutationenDao.ExecuteMutation. The choices form a chain: picking an insurance loads its
 * codes, picking a code filters the deduction types, and every change recomputes whether the
 * Execute button is enabled. BvgForm_Load builds the grid controller and fills the insurance
 * lookup. Lohncode must be set before the grid loads, and SetTag must be called before Load,
 * because the layout tag is read only there. Executing shows a progress wait form and reloads the
 * grid when it finishes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Payroll.Model;
using Commons;
using Commons.API.i18n;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.Extensions;
using CommonsUI.Notifications;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Manager;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.UIModel;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using static Commons.API.Data;
using SM2.BIZ.Model;


namespace SM2.Forms.GlobalAction
{
    [SuppressMessage("ReSharper", "LocalizableElement")]
    internal partial class BvgFormBase : ModelControlBase<GlobalActionModel>
    {
        /// <summary>
        /// Created in BvgForm_Load and null until then. ToUI and ValidateUI use it without a check,
        /// so they assume Load has already run.
        /// </summary>
        private GridWithMultiSelectionController<MitarbeiterMitLc> _gridController;
        /// <summary>
        /// Read once, when BvgForm_Load passes it to LayoutTag. Setting it later has no effect on
        /// the grid layout.
        /// </summary>
        private string _layoutTag;
        private readonly GlobalMutationenDao _globalMutationenDao = Bootstrapper.GetInstance<GlobalMutationenDao>();
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly VersicherungItemManager _versicherungItemManager = Bootstrapper.GetInstance<VersicherungItemManager>();
        /// <summary>
        /// Caches the last list loaded for the selected insurance, archived items included. It
        /// starts empty, and GetVersicherungItems returns it unchanged while no insurance is
        /// selected.
        /// </summary>
        private List<IVersicherungItem> _versicherungItems = new List<IVersicherungItem>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();

        /// <summary>
        /// Always sends the text to the progress wait form. The progress value is sent only when it
        /// is not null, so a step can update the text alone.
        /// </summary>
        private readonly Action<int?, string> _notifyProgress = (progress, text) =>
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, text);
            if (progress != null)
            {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgressWithMaxCount,
                    progress);
            }
        };

        /// <summary>
        /// Sets the maximum of the wait form's progress bar, so that later progress values are
        /// measured against that count.
        /// </summary>
        private readonly Action<int> _maxCountHandler = maxCount =>
        {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaxCount, maxCount);
        };

        /// <summary>
        /// Execute stays disabled and the error label stays hidden until UpdateExecuteButtonState
        /// finds a valid selection. The decorators make the popup grids of the insurance and
        /// deduction-type lookups show localized Bezeichnung columns.
        /// </summary>
        public BvgFormBase()
        {
            InitializeComponent();
            simpleButtonExecute.Enabled = false;
            labelControlError.Visible = false;

            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView1).UseI18nBezeichnung();
        }

        /// <summary>
        /// Passed to GetBvgMitarbeiter for the grid rows and to the item manager for deduction
        /// types. It is also stored in the mapping entry and shown as the prefix of the insurance
        /// display text.
        /// </summary>
        protected Commons.LohncodePerson Lohncode { get; set; }

        /// <summary>The page's own name for the layout of its employee grid (BVG and BVG2 share this form).</summary>
        protected void SetTag(string tag) => _layoutTag = tag;

        /// <summary>
        /// Returns the button and the error label to their initial state after each load, before
        /// any selection has been evaluated.
        /// </summary>
        protected override void AfterLoading(bool readOnly)
        {
            simpleButtonExecute.Enabled = false;
            labelControlError.Visible = false;
        }

        /// <summary>
        /// Ignores the model and only reloads the employee grid through the controller.
        /// </summary>
        public override void ToUI(GlobalActionModel model)
        {
            _gridController.Refresh();
        }

        /// <summary>
        /// Registered as the controller's data source, so it runs again on every Refresh, including
        /// the one after a mutation.
        /// </summary>
        private List<MitarbeiterMitLc> LoadData()
        {
            return _globalMutationenDao.GetBvgMitarbeiter(Lohncode);
        }

        private void BvgForm_Load(object sender, EventArgs args)
        {
            // Stops here in the designer so that no DAO or session access runs.
            if (DesignMode)
            {
                return;
            }

            // No insurance is selected yet, so this returns the current cache, which is empty on
            // the first load.
            _versicherungItems = GetVersicherungItems();
            // The first day of the billing month is the earliest date ValidateUI accepts when the
            // current payroll run has no year data. Setting it raises dateEditVon_EditValueChanged
            // before _gridController exists.
            dateEditVon.DateTime = Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth();

            // Only insurances of the BVG and UVGZ Lohncode types can be chosen.
            var versicherungen = _versicherungDao.GetModels(new List<Commons.LohncodePerson> {Commons.LohncodePerson.BVG, Commons.LohncodePerson.UVGZ});
            lookUpVersicherungen.Properties.DataSource = versicherungen;
            // Clears the whole chain so that codes and deduction types stay empty until an
            // insurance is picked.
            lookUpVersicherungen.EditValue = null;
            lookUpCodes.Properties.DataSource = null;
            lookUpCodes.EditValue = null;
            lookUpEditAbzugsart.Properties.DataSource = null;
            lookUpEditAbzugsart.EditValue = null;

            _gridController = (GridWithMultiSelectionController<MitarbeiterMitLc>)new GridWithMultiSelectionController<MitarbeiterMitLc>(gridControlPersonal, SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((selection, e) =>
                {
                    // Rows with a LohncodeHistoryBis value block execution. The label warns about
                    // them, and UpdateExecuteButtonState applies the same test.
                    labelControlError.Visible = selection.Any(x => x.LohncodeHistoryBis != null);
                    UpdateExecuteButtonState();
                })
                .DoubleClicAction(item =>
                {
                    // Builds the edit model from the employee, their current position and their
                    // Qst code history for the current payroll run.
                    var pers = Mitarbeiter.Data(item.KeyMitarbeiter);
                    var stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(pers.Key_mitarbeiter);
                    var qstCodeHistoryModel = _mitarbQstCodeHistDao.GetCurrent(pers.Key_mitarbeiter, Lohnlauf.AktuellerKey);
                    var stelleModel = new PersonStelleModel(pers, stelle, qstCodeHistoryModel);
                    DoEditPerson(stelleModel);
                })
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .DataSourceAction(LoadData)
                .UseI18nViewDecorator(x =>
                {
                    x.UseI18nBezeichnung()
                        .UseI18nAbteilung().UseI18nLohnstatus().UseI18nAbzugArt().UseI18nVersicherung()
                        .UseI18nBvgPkBezeichnungl();
                }).LayoutTag(_layoutTag).Initialize(true);
        }

        /// <summary>
        /// Checks every field instead of stopping at the first failure, so all error texts show at
        /// once. Error texts are cleared first so that fields fixed since the last check no longer
        /// show old messages.
        /// </summary>
        public override bool ValidateUI()
        {
            var isOk = true;
            dateEditVon.ErrorText = null;
            lookUpVersicherungen.ErrorText = null;
            lookUpCodes.ErrorText = null;
            lookUpEditAbzugsart.ErrorText = null;

            if (dateEditVon.EditValue == null)
            {
                isOk = false;
                dateEditVon.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            }

            // The lower bound depends on whether the current payroll run already has year data.
            // For a billing date in month M, the earliest start date is the first of M without
            // year data and the first of M+1 with it.
            if (!Lohnlauf.HatJahresDaten(Lohnlauf.AktuellerKey))
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth())
                {
                    isOk = false;
                    dateEditVon.ErrorText = string.Format(Properties.Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein, (Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth()));
                }
            }
            else
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth())
                {
                    isOk = false;
                    dateEditVon.ErrorText = string.Format(Properties.Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein, Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth());
                }
            }

            if (lookUpCodes.EditValue == null)
            {
                isOk = false;
                lookUpCodes.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            }

            if (lookUpVersicherungen.EditValue == null)
            {
                isOk = false;
                lookUpVersicherungen.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            }

            if (lookUpEditAbzugsart.EditValue == null)
            {
                isOk = false;
                lookUpEditAbzugsart.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            }

            // An empty selection has no editor to mark, so a warning dialog is shown instead of an
            // error text.
            if (_gridController.GetSelectedItems().Count == 0)
            {
                NotificationHandler.ShowWarning(MainParent, Properties.Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
                isOk = false;
            }

            return isOk;
        }

        /// <summary>
        /// Mirrors ValidateUI's required fields, except for the date bounds, and also rejects
        /// selections with an ended history row. The null check matters because the date and lookup
        /// events fire during Load before the controller is created.
        /// </summary>
        private void UpdateExecuteButtonState()
        {
            simpleButtonExecute.Enabled = _gridController != null &&
                                          _gridController.GetSelectedItems().Count > 0 &&
                                          _gridController.GetSelectedItems().Count(x => x.LohncodeHistoryBis != null) == 0 &&
                                          dateEditVon.EditValue != null &&
                                          lookUpVersicherungen.EditValue != null &&
                                          lookUpCodes.EditValue != null &&
                                          lookUpEditAbzugsart.EditValue != null;
        }

        /// <summary>
        /// Returns null when no insurance is chosen. A missing code or deduction type is passed on
        /// as null through the null-conditional operators.
        /// </summary>
        private IdMappingContainerEntry GetIdMappingContainerEntry()
        {
            var selectedVersicherung = GetSelectedVersicherung();
            if (selectedVersicherung == null)
            {
                return null;
            }

            var selectedCode = GetSelectedCode();
            var selectedAbzugsArt = GetSelectedAbzugsArt();

            return new IdMappingContainerEntry(
                selectedVersicherung.Id,
                Lohncode,
                Convert.ToString(selectedCode?.Code),
                selectedVersicherung.VersTyp, selectedAbzugsArt?.GetLohnCodeKey(), selectedCode);
        }

        /// <summary>
        /// ValueMember is "This", so EditValue holds the row object itself and the cast returns it.
        /// A null value stays null.
        /// </summary>
        private sal_dynahv GetSelectedCode()
        {
            return (sal_dynahv)lookUpCodes.EditValue;
        }

        private IVersicherungItem GetSelectedAbzugsArt()
        {
            return (IVersicherungItem)lookUpEditAbzugsart.EditValue;
        }
        
        private VersicherungModel GetSelectedVersicherung() {
            return (VersicherungModel)(lookUpVersicherungen.EditValue);
        }

        /// <summary>
        /// Forces the start date to the first of its month, so picking the 17th becomes the 1st.
        /// Setting DateTime raises this handler again, but Day is then 1, so it does not repeat.
        /// </summary>
        private void dateEditVon_EditValueChanged(object sender, EventArgs e)
        {
            var dateTime = dateEditVon.DateTime;
            if (dateTime.Day != 1) //INFO: do not allow changing of day (always the 1. of month)
            {
                dateEditVon.DateTime = dateTime.FirstDayOfMonth();
                dateEditVon.Update();
            }

            UpdateExecuteButtonState();
        }

        private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
        {
            var selectedItem = GetSelectedVersicherung();
            if (selectedItem == null)
            {
                ResetCodeAndAbzug();
                return;
            }

            // Codes come from the insurance history that is valid on the billing date. If there is
            // no such history, the chain is reset.
            var versicherungsHistory = GetVersHistory(selectedItem.key_versicherung);
            if (versicherungsHistory == null)
            {
                ResetCodeAndAbzug();
                return;
            }

            // The code is cleared before its source is replaced, so a code from the previous
            // insurance cannot stay selected.
            lookUpCodes.EditValue = null;
            // Archived codes are left out of the lookup.
            lookUpCodes.Properties.DataSource = versicherungsHistory.sal_dynahv.Where(x => !x.Archived).ToList();
            FilterAndSelectAbzugsArt();
        }

        private void FilterAndSelectAbzugsArt()
        {
            // Reloads the items for the current insurance, then keeps only those matching the
            // selected code.
            var filteredAbzugsArtItems = FilterAbzugsArten(GetVersicherungItems());
            lookUpEditAbzugsart.Properties.DataSource = filteredAbzugsArtItems;

            //INFO: if there is only one item -> select this value
            var onlyItem = GetItemIfIsTheOnlyOne(filteredAbzugsArtItems);
            // The deduction type is selected automatically when exactly one item matches. With
            // zero or several matches, the current EditValue is left as it is.
            if (onlyItem != null)
            {
                lookUpEditAbzugsart.EditValue = onlyItem;
            }

            UpdateExecuteButtonState();
        }

        private List<IVersicherungItem> GetVersicherungItems()
        {
            var versId = GetSelectedVersicherung()?.Id;
            if (versId == null)
            {
                return _versicherungItems;
            }

            // The cache keeps the full list, but callers get only the non-archived items.
            _versicherungItems = _versicherungItemManager.GetVersicherungItems((int) versId, Lohncode);
            return _versicherungItems.Where(x => !x.Archiviert).ToList();
        }

        private List<IVersicherungItem> FilterAbzugsArten(List<IVersicherungItem> source)
        {
            // Returns null for an empty source or when no code is selected, which leaves the
            // deduction-type lookup without data.
            if (source.IsNullOrEmpty())
            {
                return null;
            }

            var selectedCode = GetSelectedCode();
            if (selectedCode == null)
            {
                return null;
            }

            // Applies SecureTrim to both codes before comparing them.
            return source.Where(x => x.Code.SecureTrim() == selectedCode.Code.SecureTrim()).ToList();
        }

        private T GetItemIfIsTheOnlyOne<T>(List<T> collection)
        {
            // Returns the only element when the list has exactly one, and default(T) otherwise,
            // including for a null list. For the reference types used here, default(T) is null.
            return collection != null && collection.Count == 1 ? collection[0] : default(T);
        }

        /// <summary>
        /// Empties both dependent lookups and disables Execute, because the required fields are now
        /// null.
        /// </summary>
        private void ResetCodeAndAbzug()
        {
            lookUpEditAbzugsart.Properties.DataSource = null;
            lookUpEditAbzugsart.EditValue = null;
            lookUpCodes.Properties.DataSource = null;
            lookUpCodes.EditValue = null;
            UpdateExecuteButtonState();
        }

        /// <summary>
        /// A new code changes which deduction types match, so the filter runs again.
        /// </summary>
        private void lookUpCodes_EditValueChanged(object sender, EventArgs e)
        {
            FilterAndSelectAbzugsArt();
        }

        private void lookUpEditAbzugsart_EditValueChanged(object sender, EventArgs e)
        {
            UpdateExecuteButtonState();
        }

        private void simpleButtonExecute_Click(object sender, EventArgs e)
        {
            // ValidateUI is registered as the validation step. The wait form receives progress
            // through the two delegates, and the post-process refresh reloads rows so they reflect
            // the mutation.
            new UIAction(MainParent,
                    Properties.Resources.BvgFormBase_simpleButtonExecute_Click_BVG_Mutation_wird_ausgeführt,
                    args =>
                    {
                        _globalMutationenDao.ExecuteMutation(
                            _gridController.GetSelectedItems(),
                            dateEditVon.DateTime,
                            GetIdMappingContainerEntry(),
                            _notifyProgress,
                            _maxCountHandler);
                    })
                .WaitForm(typeof(WaitFormWithProgBar))
                .Validate(args => ValidateUI())
                .PostProcess(args => { _gridController.Refresh(); })
                .Execute();
        }

        private void lookUpVersicherungen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Only VersicherungModel values get the "Lohncode description - Bezeichnung" text. Any
            // other value keeps the editor's default display.
            var item = e.Value as VersicherungModel;
            if (item != null)
            {
                e.DisplayText = $"{Lohncode.GetDescription()} - {item.GetBezeichnung()}";
            }
        }

        private void lookUpCodes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // Shows the trimmed code followed by its Bezeichnung.
            var item = e.Value as sal_dynahv;
            if (item != null)
            {
                e.DisplayText = $"{item.Code.SecureTrim()} - {item.GetBezeichnung()}";
            }
        }

        private void lookUpEditAbzugsart_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var item = e.Value as IVersicherungItem;
            if (item != null)
            {
                e.DisplayText = $"{item.GetBezeichnung()}";
            }
        }

        private sal_versicherungenHist GetVersHistory(int versId)
        {
            // Looks up the history that is valid on the billing date. A null result tells
            // lookUpVersicherungen_EditValueChanged to reset the chain.
            return VersicherungsHistory.GetActualData(versId, Lohnlauf.Abrechnungsdatum);
        }

        private void DoEditPerson(PersonStelleModel model)
        {
            // Opens the personal form on its LC page. The window title is built as "PersNr Name,
            // Vorname" from trimmed values.
            new UIAction(FormUtils.MainForm,
                    Properties.Resources.Allgemein_Mitarbeiter_wird_geladen,
                    args => FormUtils.MainForm.MainFormPageController
                        .ShowNew<MainPersonalForm>(MainFormPageController.MDIPages.MainPersonalForm,
                            f =>
                            {
                                var person = model.Person;
                                f.Text =
                                    $"{person.PersNr.SecureTrim()} {person.Name.SecureTrim()}, {person.Vorname.SecureTrim()}";
                                f.Model = model;
                                f.DefaultPage = PersonPages.PersPersonalLC;
                            }))
                .Execute();
        }
    }
}
