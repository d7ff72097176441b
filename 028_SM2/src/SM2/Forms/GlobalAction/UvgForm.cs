/*
 * Runs a UVG mutation for several employees at once. The user picks an insurance, then a
 * Betriebsteil taken from that insurance's current history, then a code filtered by that
 * Betriebsteil, and a start date, and ticks employees in the grid. The selections form a cascade:
 * changing the insurance reloads the Betriebsteil list, and changing the Betriebsteil reloads and
 * clears the code list. Every change re-evaluates whether the execute button may be enabled.
 * Execute validates the inputs, passes the selected rows, date and a mapping entry built from the
 * selections to GlobalMutationenDao.ExecuteMutation under a progress wait form, and then reloads
 * the grid.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using Commons;
using static Commons.API.Data;
using Commons.API.i18n;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Manager;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.UIModel;
using Payroll.Model;

#endregion

namespace SM2.Forms.GlobalAction {
    /// <summary>
    /// The GlobalActionModel passed to ToUI is not read here; the form's working state lives
    /// entirely in the lookup editors, the date editor and the grid controller.
    /// </summary>
    internal class UvgForm : ModelControlBase<GlobalActionModel> {
        /// <summary>
        /// Stays null until UvgForm_Load builds it. UpdateExecuteButtonState checks for null, while
        /// ValidateUI, ToUI and the execute action use it directly and so expect Load to have run
        /// first.
        /// </summary>
        private GridWithMultiSelectionController<MitarbeiterMitLc> _gridController;
        private IContainer components;
        private SearchControl searchControl1;
        private DateEdit dateEditVon;
        private SimpleButton simpleButtonExecute;
        private LabelControl labelCode;
        private LabelControl labelVersicherung;
        private GridLookUpEdit lookUpVersicherungen;
        private GridView gridLookUpEdit1View;
        private GridColumn colkey_versicherung;
        private GridColumn colbez0;
        private GridLookUpEdit lookUpCodes;
        private GridView gridView1;
        private GridColumn ColZeile;
        private GridColumn ColCode0;
        private LabelControl labelControlVon;
        private LabelControl labelControlBetriebsteil;
        private GridLookUpEdit lookUpEditBetriebsteil;
        private GridView gridView2;
        private GridControl gridControlPersonal;
        private GridView gridViewPersonal;
        private GridColumn colPersNr;
        private GridColumn colKuerzel;
        private GridColumn colName;
        private GridColumn colVorname;
        private GridColumn colGeschlecht;
        private GridColumn colGebdatum;
        private GridColumn colLohncodeDE;
        private GridColumn colLohncodeEN;
        private GridColumn colLohncodeFR;
        private GridColumn colLohncodeIT;
        private GridColumn colAbteilungDE;
        private GridColumn colAbteilungEN;
        private GridColumn colAbteilungFR;
        private GridColumn colAbteilungIT;
        private GridColumn colVersicherungDE;
        private GridColumn colLohncodeHistoryVon;
        private GridColumn colLohncodeHistoryBis;
        private GridColumn colLohncodeVersDE;
        private GridColumn colLohncodeVersEN;
        private GridColumn colLohncodeVersFR;
        private GridColumn colLohncodeVersIT;
        private GridColumn colOrt;
        private GridColumn colPlz;
        private GridColumn colLohncodeHistoryKey;
        private GridColumn colKeyMitarbeiter;
        private GridColumn colBetriebsteilDE;
        private GridColumn colCodeBT;
        private GridColumn colBezBT0;
        private GridColumn colVersicherungCode;
        private LabelControl labelControlError;
        private GridColumn colbez1;
        private GridColumn colbez2;
        private GridColumn colbez3;
        private GridColumn colBezBT1;
        private GridColumn colBezBT2;
        private GridColumn colBezBT3;
        private GridColumn ColCode1;
        private GridColumn ColCode2;
        private GridColumn ColCode3;
        private GridColumn colVersicherungFR;
        private GridColumn colVersicherungIT;
        private GridColumn colVersicherungEN;
        private GridColumn colBetriebsteilEN;
        private GridColumn colBetriebsteilIT;
        private GridColumn colBetriebsteilFR;
        private SimpleButton simpleButtonCustomizeColums;
        private SimpleButton simpleButtonRefresh;
        private GridRowCountControl gridRowCountControl1;

        /// <summary>
        /// These services are resolved from the Bootstrapper once, when the form is constructed,
        /// and are reused for every later call.
        /// </summary>
        private readonly GlobalMutationenDao _globalMutationenDao = Bootstrapper.GetInstance<GlobalMutationenDao>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        private readonly VersicherungItemManager _versicherungItemManager = Bootstrapper.GetInstance<VersicherungItemManager>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();

        /// <summary>
        /// Progress callback handed to ExecuteMutation. It always updates the wait form's message,
        /// and it sends a progress value only when one is given, so a caller can change just the
        /// text by passing null.
        /// </summary>
        private readonly Action<int?, string> _notifyProgress = (progress, text) => {
            SplashScreenManager.Default.SendCommand(
                WaitFormWithProgBar.WaitFormCommand.Message,
                text);
            if (progress != null)
                SplashScreenManager.Default.SendCommand(
                    WaitFormWithProgBar.WaitFormCommand.Progress, progress);
        };

        /// <summary>
        /// Callback handed to ExecuteMutation that sets the maximum of the wait form's progress bar
        /// before progress values arrive.
        /// </summary>
        private readonly Action<int> _maxCountHandler = (maxCount) => {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.MaxCount, maxCount);
        };

        /// <summary>
        /// Execute starts disabled and the error label hidden until Load and the user's selections
        /// enable them. The decorators give the three lookup popup views localized Bezeichnung
        /// columns.
        /// </summary>
        public UvgForm() {
            InitializeComponent();
            simpleButtonExecute.Enabled = false;
            labelControlError.Visible = false;
            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView1).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView2).UseI18nBezeichnung();
        }

        /// <summary>
        /// Resets the button and error label to their initial state whether or not the form is
        /// read-only.
        /// </summary>
        protected override void AfterLoading(bool readOnly) {
            simpleButtonExecute.Enabled = false;
            labelControlError.Visible = false;
        }

        /// <summary>
        /// Ignores the model and only reloads the employee grid; the controller fetches the rows
        /// through LoadData.
        /// </summary>
        public override void ToUI(GlobalActionModel model) {
            _gridController.Refresh();
        }

        /// <summary>
        /// Registered as the controller's data source action, so the database is queried again on
        /// every refresh.
        /// </summary>
        private List<MitarbeiterMitLc> LoadData() {
            return _globalMutationenDao.GetUvgMitarbeiter();
        }

        /// <summary>
        /// All error texts are cleared first so that messages from an earlier attempt disappear.
        /// Every check then runs without stopping early, so all invalid fields are marked in one
        /// pass and the result is false if any check fails.
        /// </summary>
        public override bool ValidateUI() {
            var isValid = true;
            dateEditVon.ErrorText = null;
            lookUpVersicherungen.ErrorText = null;
            lookUpCodes.ErrorText = null;
            lookUpEditBetriebsteil.ErrorText = null;

            if (dateEditVon.EditValue == null) {
                isValid = false;
                dateEditVon.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            }

            // The earliest allowed start date depends on the current payroll run. Without annual
            // data it is the first day of the billing month; with annual data it is the first day
            // of the following month. For example, a billing date of 15.03 gives a minimum of
            // 01.03 in the first case and 01.04 in the second.
            if (!Lohnlauf.HatJahresDaten(Lohnlauf.AktuellerKey))
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth())
                {
                    isValid = false;
                    dateEditVon.ErrorText = string.Format(
                        Properties.Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein,
                        Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth());
                }
            }
            else
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth())
                {
                    isValid = false;
                    dateEditVon.ErrorText = string.Format(
                        Properties.Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein,
                        Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth());
                }
            }

            if (lookUpCodes.EditValue == null) {
                isValid = false;
                lookUpCodes.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            }

            if (lookUpVersicherungen.EditValue == null) {
                isValid = false;
                lookUpVersicherungen.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            }

            if (lookUpEditBetriebsteil.EditValue == null)
            {
                isValid = false;
                lookUpEditBetriebsteil.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            }

            // An empty grid selection is reported in a warning dialog, not on a field, because the
            // grid has no error text.
            if (_gridController.GetSelectedItems().Count == 0) {
                NotificationHandler.ShowWarning(MainParent,
                    Properties.Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Returns null when no insurance is selected. The third argument joins the Betriebsteil
        /// code with the lohncode number minus one. For example, code "A" with lohncodenr 3 gives
        /// "A2". When no code is selected, the null-conditional yields null, and string
        /// concatenation then leaves just "A".
        /// </summary>
        private IdMappingContainerEntry GetIdMappingContainerEntry() {
            var versicherung = GetSelectedVersicherung();
            if (versicherung == null) {
                return null;
            }

            var versicherungCode = GetSelectedCode();

            var betriebsteil = GetSelectedBetriebsTeil();

            return new IdMappingContainerEntry(
                versicherung.Id,
                LohncodePerson.VERS_ANM_GEB,
                betriebsteil.Code + (versicherungCode?.GetLohnCodeKey()?.lohncodenr - 1),
                versicherung.VersTyp,
                versicherungCode?.GetLohnCodeKey(),
                null,
                null,
                null,
                betriebsteil,
                null,
                null);
        }

        /// <summary>
        /// Enabled only when the controller exists, at least one row is selected, no selected row
        /// has a LohncodeHistoryBis value, and all four inputs are set. For example, three selected
        /// rows where one has a Bis date keeps the button disabled. The Bis rule is checked only
        /// here, not in ValidateUI.
        /// </summary>
        private void UpdateExecuteButtonState() {
            simpleButtonExecute.Enabled = _gridController != null
                                          && _gridController.GetSelectedItems().Count > 0
                                          && _gridController.GetSelectedItems().Count(x => x.LohncodeHistoryBis != null) == 0
                                          && dateEditVon.EditValue != null
                                          && lookUpVersicherungen.EditValue != null
                                          && lookUpCodes.EditValue != null
                                          && lookUpEditBetriebsteil.EditValue != null;
        }

        /// <summary>
        /// Both an empty selection and the DatasourceWithNullableEntry.NullObject placeholder row
        /// give null, so callers treat them the same way.
        /// </summary>
        private sal_dynsuva GetSelectedBetriebsTeil()
        {
            if (lookUpEditBetriebsteil.GetSelectedDataRow() != null && lookUpEditBetriebsteil.GetSelectedDataRow() != DatasourceWithNullableEntry.NullObject)
            {
                return (sal_dynsuva)lookUpEditBetriebsteil.GetSelectedDataRow();
            }

            return null;
        }

        /// <summary>
        /// The inputs are read inside the action lambda, so the values current when the action runs
        /// are used. ValidateUI is registered as the action's validation step, and PostProcess
        /// reloads the grid after the mutation.
        /// </summary>
        private void simpleButtonExecute_Click(object sender, EventArgs e) {
            new UIAction(MainParent, Properties.Resources.UvgForm_simpleButtonExecute_Click_UVG_Mutation_wird_ausgeführt,
                    _ => {
                        _globalMutationenDao.ExecuteMutation(_gridController.GetSelectedItems(), dateEditVon.DateTime,
                            GetIdMappingContainerEntry(), _notifyProgress, _maxCountHandler);
                    })
                .WaitForm(typeof(WaitFormWithProgBar))
                .Validate(_ => ValidateUI())
                .PostProcess(args => {
                    _gridController.Refresh();
                })
                .Execute();
        }

        /// <summary>
        /// In the designer the method returns at once, so no data access or session lookup runs
        /// there.
        /// </summary>
        private void UvgForm_Load(object sender, EventArgs e) {
            if (DesignMode)
            {
                return;
            }

            // The default start date is the first day of the billing month, which is the lower
            // bound ValidateUI accepts when the run has no annual data.
            dateEditVon.DateTime = Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth();

            // Only insurances of these two person lohncode types are offered for selection.
            var versicherungen = _versicherungDao.GetModels(new List<LohncodePerson>() 
            { 
                LohncodePerson.VERS_ABZUG_GEB, 
                LohncodePerson.VERS_ANM_GEB, 
            });
            lookUpVersicherungen.Properties.DataSource = versicherungen;
            lookUpVersicherungen.EditValue = null;

            // Both dependent lookups start without data, so they can be filled only through the
            // insurance and Betriebsteil change handlers.
            lookUpEditBetriebsteil.Properties.DataSource = null;
            lookUpEditBetriebsteil.EditValue = null;
            
            lookUpCodes.Properties.DataSource = null;
            lookUpCodes.EditValue = null;

            // The controller is configured fluently and Initialize(true) is called last, after
            // every option has been set.
            _gridController = (GridWithMultiSelectionController<MitarbeiterMitLc>)new GridWithMultiSelectionController<MitarbeiterMitLc>(gridControlPersonal, SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((selection, args) => {
                    // The error label appears as soon as any selected row has a LohncodeHistoryBis
                    // value, matching the rule in UpdateExecuteButtonState.
                    labelControlError.Visible = selection.Any(x => x.LohncodeHistoryBis != null);
                    UpdateExecuteButtonState();
                })
                .DoubleClicAction(item => {
                    // Loads the employee, their current position and their current QST code
                    // history for the current payroll run. It then opens the personnel form on
                    // those.
                    var person = SM2.BIZ.Mitarbeiter.Data(item.KeyMitarbeiter);
                    var aktuelleStelleModel = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
                    var qstCodeHistoryModel = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);

                    var personStelleModel = new PersonStelleModel(person, aktuelleStelleModel, qstCodeHistoryModel);
                    DoEditPerson(personStelleModel);
                })
                .SearchControl(searchControl1)
                .RowCountControl(gridRowCountControl1)
                .RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums)
                .DataSourceAction(LoadData)
                .UseI18nViewDecorator(x => x
                    .UseI18nBezeichnung()
                    .UseI18nAbteilung()
                    .UseI18nLohnstatus()
                    .UseI18nLohncode()
                    .UseI18nVersicherung()
                    .UseI18nBetriebsteil())
                .Initialize(true);
        }

        /// <summary>
        /// EditValue is cast straight to the item, so no selection gives null.
        /// </summary>
        private IVersicherungItem GetSelectedCode() {
            return (IVersicherungItem)lookUpCodes.EditValue;
        }

        /// <summary>
        /// Same direct cast as GetSelectedCode; a null EditValue gives null.
        /// </summary>
        private VersicherungModel GetSelectedVersicherung() {
            return (VersicherungModel)lookUpVersicherungen.EditValue;
        }

        /// <summary>
        /// Any chosen day is moved back to the first of its month, for example 17.05 becomes 01.05.
        /// Setting DateTime raises this handler again, but Day is then 1, so it does not repeat.
        /// </summary>
        private void dateEditVon_EditValueChanged(object sender, EventArgs e) {
            var selectedDate = dateEditVon.DateTime;
            if (selectedDate.Day != 1) {
                dateEditVon.DateTime = selectedDate.FirstDayOfMonth();
                dateEditVon.Update();
            }
            UpdateExecuteButtonState();
        }

        /// <summary>
        /// Opens a new personnel page whose title is the trimmed "PersNr Name, Vorname". The page
        /// shows the given model and starts on the PersPersonalLC page.
        /// </summary>
        private void DoEditPerson(PersonStelleModel model) {
            new UIAction(FormUtils.MainForm, Properties.Resources.Allgemein_Mitarbeiter_wird_geladen,
                    _ => {
                        var person = model.Person;
                        FormUtils.MainForm
                            .MainFormPageController
                            .ShowNew<MainPersonalForm>(
                                MainFormPageController.MDIPages.MainPersonalForm,
                                x => {
                                    x.Text = person.PersNr.SecureTrim() + " " + person.Name.SecureTrim() + ", " + person.Vorname.SecureTrim();
                                    x.Model = model;
                                    x.DefaultPage = PersonPages.PersPersonalLC;
                                });
                    })
                .Execute();
        }

        /// <summary>
        /// Returns the insurance history entry valid at the current run's billing date. A null
        /// result makes the callers clear the dependent lookups.
        /// </summary>
        private sal_versicherungenHist GetVersHistory(int versId) {
            return VersicherungsHistory.GetActualData(versId, Lohnlauf.Abrechnungsdatum);
        }

        /// <summary>
        /// Items marked Archiviert are dropped, so archived codes can never be selected.
        /// </summary>
        private List<IVersicherungItem> GetVersicherungItems(int versId) {
            var result = _versicherungItemManager.GetVersicherungItems(versId, LohncodePerson.VERS_ANM_GEB);
            return result.Where(x => x.Archiviert == false).ToList();
        }

        /// <summary>
        /// When there is no insurance, or it has no history entry at the billing date, both
        /// dependent lookups are cleared. Otherwise only the Betriebsteil list is rebound, to its
        /// non-archived entries, and the code list stays as it was until the Betriebsteil changes.
        /// </summary>
        private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e) {
            var versicherung = GetSelectedVersicherung();
            if (versicherung == null) {
                ResetCodeAndBetriebsteil();
                return;
            }

            var versh = GetVersHistory(versicherung.key_versicherung);
            if (versh == null) {
                ResetCodeAndBetriebsteil();
                return;
            }
            var datenBetriebsteil = DynSUVA.Data(versh);
            datenBetriebsteil.Reload();
            lookUpEditBetriebsteil.Properties.DataSource = datenBetriebsteil.Where(x => !x.Archived).ToList();

            UpdateExecuteButtonState();
        }

        /// <summary>
        /// Clears both the data sources and the selected values. Button state is recomputed last,
        /// so the button reflects the cleared inputs.
        /// </summary>
        private void ResetCodeAndBetriebsteil()
        {
            lookUpEditBetriebsteil.Properties.DataSource = null;
            lookUpEditBetriebsteil.EditValue = null;

            lookUpCodes.Properties.DataSource = null;
            lookUpCodes.EditValue = null;

            UpdateExecuteButtonState();
        }

        private void lookUpVersicherungen_CustomDisplayText(object sender, CustomDisplayTextEventArgs e) {
            e.DisplayText = GetSelectedVersicherung().GetBezeichnung();
        }

        /// <summary>
        /// A Betriebsteil change needs an insurance; without one, both lookups are reset.
        /// </summary>
        private void gridLookUpEditBetriebsteil_EditValueChanged(object sender, EventArgs e)
        {
            var versicherung = GetSelectedVersicherung();
            if (versicherung == null)
            {
                ResetCodeAndBetriebsteil();
                return;
            }

            var betriebsteil = GetSelectedBetriebsTeil();
            if (betriebsteil == null)
            {
                // With no Betriebsteil, or only the placeholder row, only the code lookup is
                // cleared and the Betriebsteil list is kept.
                lookUpCodes.Properties.DataSource = null;
                lookUpCodes.EditValue = null;
                UpdateExecuteButtonState();
                return;
            }

            var data = GetVersicherungItems(versicherung.key_versicherung);
            var filteredData = FilterVersicherungItemsByCode(data, betriebsteil.Code);
            lookUpCodes.Properties.DataSource = filteredData;
            // The code is cleared after rebinding so that a code belonging to the previous
            // Betriebsteil cannot stay selected.
            lookUpCodes.EditValue = null;
            UpdateExecuteButtonState();
        }

        /// <summary>
        /// Shows "Code - Bezeichnung". Values that are not sal_dynsuva keep the editor's default
        /// text.
        /// </summary>
        private void gridLookUpEditBetriebsteil_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var data = e.Value as sal_dynsuva;
            if (data != null)
            {
                e.DisplayText = data.Code.SecureTrim() + " - " + data.GetBezeichnung();
            }
        }

        /// <summary>
        /// Same "Code - Bezeichnung" format for the code lookup; other values keep the default
        /// text.
        /// </summary>
        private void lookUpCodes_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var data = e.Value as IVersicherungItem;
            if (data != null)
            {
                e.DisplayText = data.Code.SecureTrim() + " - " + data.GetBezeichnung();
            }
        }

        /// <summary>
        /// Returns the source list itself, unsorted, when the code is blank or filter is false.
        /// Otherwise it keeps items whose Code.Left(1) equals the Betriebsteil code, sorted by
        /// Zeile. For example, code "B" with items B10 (Zeile 5), A05 (Zeile 1) and B02 (Zeile 2)
        /// gives B02 then B10.
        /// </summary>
        private List<IVersicherungItem> FilterVersicherungItemsByCode(List<IVersicherungItem> source, string code, bool filter = true)
        {
            if (string.IsNullOrWhiteSpace(code) || !filter)
            {
                return source;
            }
            return source.Where(x => x.Code.Left(1) == code).OrderBy(x => x.Zeile).ToList();
        }

        /// <summary>
        /// components holds the container-owned components and is disposed only on an explicit
        /// Dispose, not during finalization.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls. The employee grid allows checkbox multi-selection and
        /// is read-only. The lookups' ValueMember settings make the row object the edit value,
        /// which the direct casts in GetSelectedCode and GetSelectedVersicherung rely on. The
        /// change and display handlers used by the cascade are attached here.
        /// </summary>
        private void InitializeComponent() {
            var resources = new ComponentResourceManager(typeof(UvgForm));
            gridControlPersonal = new GridControl();
            gridViewPersonal = new GridView();
            colPersNr = new GridColumn();
            colKuerzel = new GridColumn();
            colName = new GridColumn();
            colVorname = new GridColumn();
            colGeschlecht = new GridColumn();
            colGebdatum = new GridColumn();
            colLohncodeDE = new GridColumn();
            colLohncodeEN = new GridColumn();
            colLohncodeFR = new GridColumn();
            colLohncodeIT = new GridColumn();
            colAbteilungDE = new GridColumn();
            colAbteilungEN = new GridColumn();
            colAbteilungFR = new GridColumn();
            colAbteilungIT = new GridColumn();
            colVersicherungDE = new GridColumn();
            colVersicherungFR = new GridColumn();
            colVersicherungIT = new GridColumn();
            colVersicherungEN = new GridColumn();
            colLohncodeHistoryVon = new GridColumn();
            colLohncodeHistoryBis = new GridColumn();
            colLohncodeVersDE = new GridColumn();
            colLohncodeVersEN = new GridColumn();
            colLohncodeVersFR = new GridColumn();
            colLohncodeVersIT = new GridColumn();
            colOrt = new GridColumn();
            colPlz = new GridColumn();
            colLohncodeHistoryKey = new GridColumn();
            colKeyMitarbeiter = new GridColumn();
            colBetriebsteilEN = new GridColumn();
            colBetriebsteilIT = new GridColumn();
            colBetriebsteilFR = new GridColumn();
            colBetriebsteilDE = new GridColumn();
            colVersicherungCode = new GridColumn();
            searchControl1 = new SearchControl();
            labelControlBetriebsteil = new LabelControl();
            lookUpEditBetriebsteil = new GridLookUpEdit();
            gridView2 = new GridView();
            colCodeBT = new GridColumn();
            colBezBT0 = new GridColumn();
            colBezBT1 = new GridColumn();
            colBezBT2 = new GridColumn();
            colBezBT3 = new GridColumn();
            dateEditVon = new DateEdit();
            simpleButtonExecute = new SimpleButton();
            labelCode = new LabelControl();
            labelVersicherung = new LabelControl();
            lookUpVersicherungen = new GridLookUpEdit();
            gridLookUpEdit1View = new GridView();
            colkey_versicherung = new GridColumn();
            colbez0 = new GridColumn();
            colbez1 = new GridColumn();
            colbez2 = new GridColumn();
            colbez3 = new GridColumn();
            lookUpCodes = new GridLookUpEdit();
            gridView1 = new GridView();
            ColZeile = new GridColumn();
            ColCode0 = new GridColumn();
            ColCode1 = new GridColumn();
            ColCode2 = new GridColumn();
            ColCode3 = new GridColumn();
            labelControlVon = new LabelControl();
            labelControlError = new LabelControl();
            simpleButtonCustomizeColums = new SimpleButton();
            simpleButtonRefresh = new SimpleButton();
            gridRowCountControl1 = new GridRowCountControl();
            ((ISupportInitialize)gridControlPersonal).BeginInit();
            ((ISupportInitialize)gridViewPersonal).BeginInit();
            ((ISupportInitialize)searchControl1.Properties).BeginInit();
            ((ISupportInitialize)lookUpEditBetriebsteil.Properties).BeginInit();
            ((ISupportInitialize)gridView2).BeginInit();
            ((ISupportInitialize)dateEditVon.Properties).BeginInit();
            ((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)lookUpVersicherungen.Properties).BeginInit();
            ((ISupportInitialize)gridLookUpEdit1View).BeginInit();
            ((ISupportInitialize)lookUpCodes.Properties).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            SuspendLayout();
            // 
            // gridControlPersonal
            // 
            resources.ApplyResources(gridControlPersonal, "gridControlPersonal");
            gridControlPersonal.DataSource = typeof(MitarbeiterMitLc);
            gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint");
            gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControlPersonal.MainView = gridViewPersonal;
            gridControlPersonal.Name = "gridControlPersonal";
            gridControlPersonal.ShowOnlyPredefinedDetails = true;
            gridControlPersonal.ViewCollection.AddRange(new BaseView[] { gridViewPersonal });
            // 
            // gridViewPersonal
            // 
            gridViewPersonal.Appearance.HeaderPanel.Font = (Font)resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font");
            gridViewPersonal.Appearance.HeaderPanel.Options.UseFont = true;
            gridViewPersonal.BorderStyle = BorderStyles.Simple;
            gridViewPersonal.ColumnPanelRowHeight = 40;
            gridViewPersonal.Columns.AddRange(new GridColumn[] {
                colPersNr, colKuerzel, colName, colVorname, colGeschlecht, colGebdatum,
                colLohncodeDE, colLohncodeEN, colLohncodeFR, colLohncodeIT,
                colAbteilungDE, colAbteilungEN, colAbteilungFR, colAbteilungIT,
                colVersicherungDE, colVersicherungFR, colVersicherungIT, colVersicherungEN,
                colLohncodeHistoryVon, colLohncodeHistoryBis,
                colLohncodeVersDE, colLohncodeVersEN, colLohncodeVersFR, colLohncodeVersIT,
                colOrt, colPlz, colLohncodeHistoryKey, colKeyMitarbeiter,
                colBetriebsteilEN, colBetriebsteilIT, colBetriebsteilFR, colBetriebsteilDE,
                colVersicherungCode });
            gridViewPersonal.GridControl = gridControlPersonal;
            gridViewPersonal.Name = "gridViewPersonal";
            gridViewPersonal.OptionsBehavior.AllowIncrementalSearch = true;
            gridViewPersonal.OptionsBehavior.Editable = false;
            gridViewPersonal.OptionsDetail.AllowZoomDetail = false;
            gridViewPersonal.OptionsDetail.EnableMasterViewMode = false;
            gridViewPersonal.OptionsDetail.ShowDetailTabs = false;
            gridViewPersonal.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridViewPersonal.OptionsSelection.MultiSelect = true;
            gridViewPersonal.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gridViewPersonal.OptionsSelection.UseIndicatorForSelection = false;
            gridViewPersonal.OptionsView.ColumnHeaderAutoHeight = DefaultBoolean.True;
            gridViewPersonal.OptionsView.ShowAutoFilterRow = true;
            gridViewPersonal.OptionsView.ShowDetailButtons = false;
            gridViewPersonal.OptionsView.ShowGroupedColumns = true;
            gridViewPersonal.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridViewPersonal.OptionsView.ShowIndicator = false;
            gridViewPersonal.OptionsView.ShowPreviewRowLines = DefaultBoolean.False;
            gridViewPersonal.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            gridViewPersonal.RowHeight = 25;
            gridViewPersonal.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
            gridViewPersonal.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(colKuerzel, ColumnSortOrder.Ascending) });
            gridViewPersonal.SynchronizeClones = false;
            // 
            // colPersNr
            // 
            resources.ApplyResources(colPersNr, "colPersNr");
            colPersNr.FieldName = "PersNr";
            colPersNr.Name = "colPersNr";
            colPersNr.OptionsColumn.AllowEdit = false;
            // 
            // colKuerzel
            // 
            resources.ApplyResources(colKuerzel, "colKuerzel");
            colKuerzel.FieldName = "Kuerzel";
            colKuerzel.Name = "colKuerzel";
            colKuerzel.OptionsColumn.AllowEdit = false;
            // 
            // colName
            // 
            resources.ApplyResources(colName, "colName");
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            // 
            // colVorname
            // 
            resources.ApplyResources(colVorname, "colVorname");
            colVorname.FieldName = "Vorname";
            colVorname.Name = "colVorname";
            colVorname.OptionsColumn.AllowEdit = false;
            // 
            // colGeschlecht
            // 
            resources.ApplyResources(colGeschlecht, "colGeschlecht");
            colGeschlecht.FieldName = "Geschlecht";
            colGeschlecht.Name = "colGeschlecht";
            colGeschlecht.OptionsColumn.AllowEdit = false;
            // 
            // colGebdatum
            // 
            resources.ApplyResources(colGebdatum, "colGebdatum");
            colGebdatum.DisplayFormat.FormatString = "dd.MM.yyyy";
            colGebdatum.DisplayFormat.FormatType = FormatType.DateTime;
            colGebdatum.FieldName = "Gebdatum";
            colGebdatum.Name = "colGebdatum";
            colGebdatum.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeDE
            // 
            colLohncodeDE.FieldName = "LohncodeDE";
            colLohncodeDE.Name = "colLohncodeDE";
            colLohncodeDE.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colLohncodeDE, "colLohncodeDE");
            // 
            // colLohncodeEN
            // 
            colLohncodeEN.FieldName = "LohncodeEN";
            colLohncodeEN.Name = "colLohncodeEN";
            colLohncodeEN.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colLohncodeEN, "colLohncodeEN");
            // 
            // colLohncodeFR
            // 
            colLohncodeFR.FieldName = "LohncodeFR";
            colLohncodeFR.Name = "colLohncodeFR";
            colLohncodeFR.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colLohncodeFR, "colLohncodeFR");
            // 
            // colLohncodeIT
            // 
            colLohncodeIT.FieldName = "LohncodeIT";
            colLohncodeIT.Name = "colLohncodeIT";
            colLohncodeIT.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colLohncodeIT, "colLohncodeIT");
            // 
            // colAbteilungDE
            // 
            colAbteilungDE.FieldName = "AbteilungDE";
            colAbteilungDE.Name = "colAbteilungDE";
            colAbteilungDE.OptionsColumn.AllowEdit = false;
            // 
            // colAbteilungEN
            // 
            colAbteilungEN.FieldName = "AbteilungEN";
            colAbteilungEN.Name = "colAbteilungEN";
            colAbteilungEN.OptionsColumn.AllowEdit = false;
            // 
            // colAbteilungFR
            // 
            colAbteilungFR.FieldName = "AbteilungFR";
            colAbteilungFR.Name = "colAbteilungFR";
            colAbteilungFR.OptionsColumn.AllowEdit = false;
            // 
            // colAbteilungIT
            // 
            colAbteilungIT.FieldName = "AbteilungIT";
            colAbteilungIT.Name = "colAbteilungIT";
            colAbteilungIT.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungDE
            // 
            resources.ApplyResources(colVersicherungDE, "colVersicherungDE");
            colVersicherungDE.FieldName = "VersicherungDE";
            colVersicherungDE.Name = "colVersicherungDE";
            colVersicherungDE.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungFR
            // 
            resources.ApplyResources(colVersicherungFR, "colVersicherungFR");
            colVersicherungFR.FieldName = "VersicherungFR";
            colVersicherungFR.Name = "colVersicherungFR";
            colVersicherungFR.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungIT
            // 
            resources.ApplyResources(colVersicherungIT, "colVersicherungIT");
            colVersicherungIT.FieldName = "VersicherungIT";
            colVersicherungIT.Name = "colVersicherungIT";
            colVersicherungIT.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungEN
            // 
            resources.ApplyResources(colVersicherungEN, "colVersicherungEN");
            colVersicherungEN.FieldName = "VersicherungEN";
            colVersicherungEN.Name = "colVersicherungEN";
            colVersicherungEN.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeHistoryVon
            // 
            resources.ApplyResources(colLohncodeHistoryVon, "colLohncodeHistoryVon");
            colLohncodeHistoryVon.DisplayFormat.FormatString = "dd.MM.yyyy";
            colLohncodeHistoryVon.DisplayFormat.FormatType = FormatType.DateTime;
            colLohncodeHistoryVon.FieldName = "LohncodeHistoryVon";
            colLohncodeHistoryVon.Name = "colLohncodeHistoryVon";
            colLohncodeHistoryVon.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeHistoryBis
            // 
            resources.ApplyResources(colLohncodeHistoryBis, "colLohncodeHistoryBis");
            colLohncodeHistoryBis.DisplayFormat.FormatString = "dd.MM.yyyy";
            colLohncodeHistoryBis.DisplayFormat.FormatType = FormatType.DateTime;
            colLohncodeHistoryBis.FieldName = "LohncodeHistoryBis";
            colLohncodeHistoryBis.Name = "colLohncodeHistoryBis";
            colLohncodeHistoryBis.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeVersDE
            // 
            colLohncodeVersDE.FieldName = "LohncodeVersDE";
            colLohncodeVersDE.Name = "colLohncodeVersDE";
            colLohncodeVersDE.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colLohncodeVersDE, "colLohncodeVersDE");
            // 
            // colLohncodeVersEN
            // 
            colLohncodeVersEN.FieldName = "LohncodeVersEN";
            colLohncodeVersEN.Name = "colLohncodeVersEN";
            colLohncodeVersEN.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colLohncodeVersEN, "colLohncodeVersEN");
            // 
            // colLohncodeVersFR
            // 
            colLohncodeVersFR.FieldName = "LohncodeVersFR";
            colLohncodeVersFR.Name = "colLohncodeVersFR";
            colLohncodeVersFR.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colLohncodeVersFR, "colLohncodeVersFR");
            // 
            // colLohncodeVersIT
            // 
            colLohncodeVersIT.FieldName = "LohncodeVersIT";
            colLohncodeVersIT.Name = "colLohncodeVersIT";
            colLohncodeVersIT.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(colLohncodeVersIT, "colLohncodeVersIT");
            // 
            // colOrt
            // 
            resources.ApplyResources(colOrt, "colOrt");
            colOrt.FieldName = "Ort";
            colOrt.Name = "colOrt";
            colOrt.OptionsColumn.AllowEdit = false;
            // 
            // colPlz
            // 
            resources.ApplyResources(colPlz, "colPlz");
            colPlz.FieldName = "Plz";
            colPlz.Name = "colPlz";
            colPlz.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeHistoryKey
            // 
            colLohncodeHistoryKey.FieldName = "LohncodeHistoryKey";
            colLohncodeHistoryKey.Name = "colLohncodeHistoryKey";
            colLohncodeHistoryKey.OptionsColumn.AllowEdit = false;
            colLohncodeHistoryKey.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colKeyMitarbeiter
            // 
            resources.ApplyResources(colKeyMitarbeiter, "colKeyMitarbeiter");
            colKeyMitarbeiter.FieldName = "KeyMitarbeiter";
            colKeyMitarbeiter.Name = "colKeyMitarbeiter";
            colKeyMitarbeiter.OptionsColumn.AllowEdit = false;
            // 
            // colBetriebsteilEN
            // 
            resources.ApplyResources(colBetriebsteilEN, "colBetriebsteilEN");
            colBetriebsteilEN.FieldName = "BetriebsteilEN";
            colBetriebsteilEN.Name = "colBetriebsteilEN";
            colBetriebsteilEN.OptionsColumn.AllowEdit = false;
            // 
            // colBetriebsteilIT
            // 
            resources.ApplyResources(colBetriebsteilIT, "colBetriebsteilIT");
            colBetriebsteilIT.FieldName = "BetriebsteilIT";
            colBetriebsteilIT.Name = "colBetriebsteilIT";
            colBetriebsteilIT.OptionsColumn.AllowEdit = false;
            // 
            // colBetriebsteilFR
            // 
            resources.ApplyResources(colBetriebsteilFR, "colBetriebsteilFR");
            colBetriebsteilFR.FieldName = "BetriebsteilFR";
            colBetriebsteilFR.Name = "colBetriebsteilFR";
            colBetriebsteilFR.OptionsColumn.AllowEdit = false;
            // 
            // colBetriebsteilDE
            // 
            resources.ApplyResources(colBetriebsteilDE, "colBetriebsteilDE");
            colBetriebsteilDE.FieldName = "BetriebsteilDE";
            colBetriebsteilDE.Name = "colBetriebsteilDE";
            colBetriebsteilDE.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungCode
            // 
            resources.ApplyResources(colVersicherungCode, "colVersicherungCode");
            colVersicherungCode.FieldName = "VersicherungCode";
            colVersicherungCode.Name = "colVersicherungCode";
            colVersicherungCode.OptionsColumn.AllowEdit = false;
            // 
            // searchControl1
            // 
            resources.ApplyResources(searchControl1, "searchControl1");
            searchControl1.Name = "searchControl1";
            searchControl1.Properties.Buttons.AddRange(new EditorButton[] {
                new ClearButton(),
                new SearchButton() });
            // 
            // labelControlBetriebsteil
            // 
            resources.ApplyResources(labelControlBetriebsteil, "labelControlBetriebsteil");
            labelControlBetriebsteil.Name = "labelControlBetriebsteil";
            // 
            // lookUpEditBetriebsteil
            // 
            resources.ApplyResources(lookUpEditBetriebsteil, "lookUpEditBetriebsteil");
            lookUpEditBetriebsteil.Name = "lookUpEditBetriebsteil";
            lookUpEditBetriebsteil.Properties.BestFitMode = BestFitMode.BestFit;
            lookUpEditBetriebsteil.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpEditBetriebsteil.Properties.Buttons")) });
            lookUpEditBetriebsteil.Properties.DisplayMember = "DescriptionTyp";
            lookUpEditBetriebsteil.Properties.NullText = resources.GetString("lookUpEditBetriebsteil.Properties.NullText");
            lookUpEditBetriebsteil.Properties.PopupView = gridView2;
            lookUpEditBetriebsteil.Properties.ValueMember = "This";
            lookUpEditBetriebsteil.EditValueChanged += gridLookUpEditBetriebsteil_EditValueChanged;
            lookUpEditBetriebsteil.CustomDisplayText += gridLookUpEditBetriebsteil_CustomDisplayText;
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new GridColumn[] { colCodeBT, colBezBT0, colBezBT1, colBezBT2, colBezBT3 });
            gridView2.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView2.Name = "gridView2";
            gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView2.OptionsView.ShowColumnHeaders = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridView2.OptionsView.ShowIndicator = false;
            gridView2.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            // 
            // colCodeBT
            // 
            colCodeBT.FieldName = "Code";
            colCodeBT.Name = "colCodeBT";
            // 
            // colBezBT0
            // 
            colBezBT0.FieldName = "Bezeichnung0";
            colBezBT0.Name = "colBezBT0";
            resources.ApplyResources(colBezBT0, "colBezBT0");
            // 
            // colBezBT1
            // 
            colBezBT1.FieldName = "Bezeichnung1";
            colBezBT1.Name = "colBezBT1";
            resources.ApplyResources(colBezBT1, "colBezBT1");
            // 
            // colBezBT2
            // 
            colBezBT2.FieldName = "Bezeichnung2";
            colBezBT2.Name = "colBezBT2";
            resources.ApplyResources(colBezBT2, "colBezBT2");
            // 
            // colBezBT3
            // 
            colBezBT3.FieldName = "Bezeichnung3";
            colBezBT3.Name = "colBezBT3";
            resources.ApplyResources(colBezBT3, "colBezBT3");
            // 
            // dateEditVon
            // 
            resources.ApplyResources(dateEditVon, "dateEditVon");
            dateEditVon.Name = "dateEditVon";
            dateEditVon.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("dateEditVon.Properties.Buttons")) });
            dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons")) });
            dateEditVon.EditValueChanged += dateEditVon_EditValueChanged;
            // 
            // simpleButtonExecute
            // 
            simpleButtonExecute.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonExecute.ImageOptions.SvgImage");
            simpleButtonExecute.ImageOptions.SvgImageSize = new Size(20, 20);
            resources.ApplyResources(simpleButtonExecute, "simpleButtonExecute");
            simpleButtonExecute.Name = "simpleButtonExecute";
            simpleButtonExecute.Click += simpleButtonExecute_Click;
            // 
            // labelCode
            // 
            resources.ApplyResources(labelCode, "labelCode");
            labelCode.Name = "labelCode";
            // 
            // labelVersicherung
            // 
            resources.ApplyResources(labelVersicherung, "labelVersicherung");
            labelVersicherung.Name = "labelVersicherung";
            // 
            // lookUpVersicherungen
            // 
            resources.ApplyResources(lookUpVersicherungen, "lookUpVersicherungen");
            lookUpVersicherungen.Name = "lookUpVersicherungen";
            lookUpVersicherungen.Properties.BestFitMode = BestFitMode.BestFit;
            lookUpVersicherungen.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpVersicherungen.Properties.Buttons")) });
            lookUpVersicherungen.Properties.DisplayMember = "DescriptionTyp";
            lookUpVersicherungen.Properties.NullText = resources.GetString("lookUpVersicherungen.Properties.NullText");
            lookUpVersicherungen.Properties.PopupView = gridLookUpEdit1View;
            lookUpVersicherungen.Properties.ValueMember = "This";
            lookUpVersicherungen.EditValueChanged += lookUpVersicherungen_EditValueChanged;
            lookUpVersicherungen.CustomDisplayText += lookUpVersicherungen_CustomDisplayText;
            // 
            // gridLookUpEdit1View
            // 
            gridLookUpEdit1View.Columns.AddRange(new GridColumn[] { colkey_versicherung, colbez0, colbez1, colbez2, colbez3 });
            gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colkey_versicherung
            // 
            colkey_versicherung.FieldName = "key_versicherung";
            colkey_versicherung.Name = "colkey_versicherung";
            colkey_versicherung.OptionsColumn.AllowEdit = false;
            colkey_versicherung.OptionsColumn.ShowCaption = false;
            // 
            // colbez0
            // 
            colbez0.FieldName = "Bezeichnung0";
            colbez0.Name = "colbez0";
            colbez0.OptionsColumn.AllowEdit = false;
            colbez0.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(colbez0, "colbez0");
            // 
            // colbez1
            // 
            colbez1.FieldName = "Bezeichnung1";
            colbez1.Name = "colbez1";
            colbez1.OptionsColumn.AllowEdit = false;
            colbez1.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(colbez1, "colbez1");
            // 
            // colbez2
            // 
            colbez2.FieldName = "Bezeichnung2";
            colbez2.Name = "colbez2";
            colbez2.OptionsColumn.AllowEdit = false;
            colbez2.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(colbez2, "colbez2");
            // 
            // colbez3
            // 
            colbez3.FieldName = "Bezeichnung3";
            colbez3.Name = "colbez3";
            colbez3.OptionsColumn.AllowEdit = false;
            colbez3.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(colbez3, "colbez3");
            // 
            // lookUpCodes
            // 
            resources.ApplyResources(lookUpCodes, "lookUpCodes");
            lookUpCodes.Name = "lookUpCodes";
            lookUpCodes.Properties.BestFitMode = BestFitMode.BestFit;
            lookUpCodes.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton((ButtonPredefines)resources.GetObject("lookUpCodes.Properties.Buttons")) });
            lookUpCodes.Properties.DisplayMember = "Bezeichnung";
            lookUpCodes.Properties.NullText = resources.GetString("lookUpCodes.Properties.NullText");
            lookUpCodes.Properties.PopupView = gridView1;
            lookUpCodes.Properties.ValueMember = "this";
            lookUpCodes.CustomDisplayText += lookUpCodes_CustomDisplayText;
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new GridColumn[] { ColZeile, ColCode0, ColCode1, ColCode2, ColCode3 });
            gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            gridView1.Name = "gridView1";
            gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView1.OptionsView.ShowColumnHeaders = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowHorizontalLines = DefaultBoolean.False;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            gridView1.SortInfo.AddRange(new GridColumnSortInfo[] {
                new GridColumnSortInfo(ColCode0, ColumnSortOrder.Ascending) });
            // 
            // ColZeile
            // 
            resources.ApplyResources(ColZeile, "ColZeile");
            ColZeile.FieldName = "Zeile";
            ColZeile.Name = "ColZeile";
            // 
            // ColCode0
            // 
            resources.ApplyResources(ColCode0, "ColCode0");
            ColCode0.FieldName = "Bezeichnung0";
            ColCode0.Name = "ColCode0";
            ColCode0.OptionsColumn.AllowEdit = false;
            ColCode0.OptionsColumn.ShowCaption = false;
            // 
            // ColCode1
            // 
            ColCode1.FieldName = "Bezeichnung1";
            ColCode1.Name = "ColCode1";
            ColCode1.OptionsColumn.AllowEdit = false;
            ColCode1.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(ColCode1, "ColCode1");
            // 
            // ColCode2
            // 
            ColCode2.FieldName = "Bezeichnung2";
            ColCode2.Name = "ColCode2";
            ColCode2.OptionsColumn.AllowEdit = false;
            ColCode2.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(ColCode2, "ColCode2");
            // 
            // ColCode3
            // 
            ColCode3.FieldName = "Bezeichnung3";
            ColCode3.Name = "ColCode3";
            ColCode3.OptionsColumn.AllowEdit = false;
            ColCode3.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(ColCode3, "ColCode3");
            // 
            // labelControlVon
            // 
            resources.ApplyResources(labelControlVon, "labelControlVon");
            labelControlVon.Name = "labelControlVon";
            // 
            // labelControlError
            // 
            resources.ApplyResources(labelControlError, "labelControlError");
            labelControlError.Appearance.BackColor = Color.Transparent;
            labelControlError.Appearance.BorderColor = Color.Red;
            labelControlError.Appearance.Options.UseBackColor = true;
            labelControlError.Appearance.Options.UseBorderColor = true;
            labelControlError.BorderStyle = BorderStyles.Simple;
            labelControlError.ImageAlignToText = ImageAlignToText.LeftCenter;
            labelControlError.ImageOptions.Alignment = ContentAlignment.MiddleLeft;
            labelControlError.ImageOptions.SvgImage = (SvgImage)resources.GetObject("labelControlError.ImageOptions.SvgImage");
            labelControlError.ImageOptions.SvgImageSize = new Size(20, 20);
            labelControlError.Name = "labelControlError";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            simpleButtonCustomizeColums.ImageOptions.Location = ImageLocation.MiddleLeft;
            simpleButtonCustomizeColums.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage");
            simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(simpleButtonRefresh, "simpleButtonRefresh");
            simpleButtonRefresh.ImageOptions.Location = ImageLocation.MiddleLeft;
            simpleButtonRefresh.ImageOptions.SvgImage = (SvgImage)resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage");
            simpleButtonRefresh.ImageOptions.SvgImageSize = new Size(16, 16);
            simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(gridRowCountControl1, "gridRowCountControl1");
            gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // UvgForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(simpleButtonCustomizeColums);
            Controls.Add(simpleButtonRefresh);
            Controls.Add(gridRowCountControl1);
            Controls.Add(labelControlError);
            Controls.Add(gridControlPersonal);
            Controls.Add(searchControl1);
            Controls.Add(labelControlBetriebsteil);
            Controls.Add(lookUpEditBetriebsteil);
            Controls.Add(simpleButtonExecute);
            Controls.Add(dateEditVon);
            Controls.Add(lookUpCodes);
            Controls.Add(labelCode);
            Controls.Add(labelControlVon);
            Controls.Add(labelVersicherung);
            Controls.Add(lookUpVersicherungen);
            Name = "UvgForm";
            Load += UvgForm_Load;
            ((ISupportInitialize)gridControlPersonal).EndInit();
            ((ISupportInitialize)gridViewPersonal).EndInit();
            ((ISupportInitialize)searchControl1.Properties).EndInit();
            ((ISupportInitialize)lookUpEditBetriebsteil.Properties).EndInit();
            ((ISupportInitialize)gridView2).EndInit();
            ((ISupportInitialize)dateEditVon.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dateEditVon.Properties).EndInit();
            ((ISupportInitialize)lookUpVersicherungen.Properties).EndInit();
            ((ISupportInitialize)gridLookUpEdit1View).EndInit();
            ((ISupportInitialize)lookUpCodes.Properties).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
