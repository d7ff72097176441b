/*
 * Lets the user set a start date, pick a PK insurance, one of its codes and a matching deduction
 * type, tick employees in a multi-select grid and run a mass mutation on them. The lookups form a
 * cascade: choosing an insurance fills the code list, choosing a code filters the deduction types,
 * and every editor change recomputes whether Execute is enabled. On load the control fills the
 * insurance lookup and builds a grid controller whose rows come from GetPKMitarbeiter. Execute
 * validates the inputs and passes the selected rows, the date and an IdMappingContainerEntry to
 * ExecuteMutation under a progress wait form, then refreshes the grid.
 */
using CommonsUI;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using Commons;
using static Commons.API.Data;
using Commons.API.i18n;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Manager;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Forms.GlobalAction
{
    /// <summary>
    /// Bound to a GlobalActionModel, but ToUI never reads the model; all state lives in the
    /// editors, the grid controller and the cached deduction types.
    /// </summary>
    internal class PkForm : ModelControlBase<UIModel.GlobalActionModel>
    {
        #region Private Members

        private readonly GlobalMutationenDao _globalMutationenDao = Bootstrapper.GetInstance<GlobalMutationenDao>();

        /// <summary>
        /// Stays null until the Load handler builds it, so UpdateExecuteButtonState checks for
        /// null; ToUI and ValidateUI assume Load has already run.
        /// </summary>
        private GridWithMultiSelectionController<MitarbeiterMitLc> _gridController;
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        private readonly IVersicherungDao _versicherungDao = Bootstrapper.GetInstance<IVersicherungDao>();
        private readonly VersicherungItemManager _versicherungItemManager = Bootstrapper.GetInstance<VersicherungItemManager>();
        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();
        /// <summary>
        /// Holds the unfiltered deduction types, archived ones included, for the last selected
        /// insurance. GetVersicherungItems replaces it whenever an insurance is selected and
        /// returns it unchanged when none is.
        /// </summary>
        private List<IVersicherungItem> _versicherungItems = new List<IVersicherungItem>();

        /// <summary>
        /// Passed to ExecuteMutation to drive the wait form. The text is sent on every call, but
        /// the bar moves only when progress is non-null, so a caller can change the message without
        /// moving the bar.
        /// </summary>
        private readonly Action<int?, string> _notifyProgress = (progress, text) =>
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.NotifyProgress, text);
            if (progress != null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.ProgressChanged, progress);
            }
        };

        /// <summary>
        /// Also passed to ExecuteMutation; it sends the total person count to the wait form so the
        /// bar has a maximum.
        /// </summary>
        private readonly Action<int> _maxCountHandler = maxCount =>
        {
            DevExpress.XtraSplashScreen.SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.NotifyPersonCount, maxCount);
        };

        #endregion

        #region Constructor

        /// <summary>
        /// The decorators make the two lookup popups show localized designations. Execute starts
        /// disabled and the error label hidden because no selection exists yet.
        /// </summary>
        public PkForm()
        {
            InitializeComponent();

            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridView1).UseI18nBezeichnung();

            simpleButtonExecute.Enabled = false;
            labelControlError.Visible = false;
        }

        /// <summary>
        /// Resets the same state as the constructor each time loading finishes, whatever the
        /// readOnly flag.
        /// </summary>
        protected override void AfterLoading(bool readOnly)
        {
            simpleButtonExecute.Enabled = false;
            labelControlError.Visible = false;
        }

        /// <summary>
        /// Only reloads the grid through the controller; the model argument is ignored.
        /// </summary>
        public override void ToUI(UIModel.GlobalActionModel model)
        {
            _gridController.Refresh();
        }

        private List<MitarbeiterMitLc> LoadData()
        {
            return _globalMutationenDao.GetPKMitarbeiter();
        }

        /// <summary>
        /// The DesignMode guard keeps the designer from calling the DAOs and the bootstrapper. At
        /// this point no insurance is selected, so GetVersicherungItems returns the cached list as
        /// it stands.
        /// </summary>
        private void BvgForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            _versicherungItems = GetVersicherungItems();

            // Defaults to the first day of the billing month, which also meets the lower bound in
            // ValidateUI when the current payroll run has no year data. This assignment raises
            // dateEditVon_EditValueChanged before the grid controller exists, which is one reason
            // UpdateExecuteButtonState checks it for null.
            dateEditVon.DateTime = Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth();
            // Only insurances of the PK person kind are offered. The code and deduction lookups
            // are emptied so the cascade starts from nothing.
            var versicheringen = _versicherungDao.GetModels(new List<LohncodePerson> { LohncodePerson.PK });
            lookUpVersicherungen.Properties.DataSource = versicheringen;
            lookUpVersicherungen.EditValue = null;
            lookUpCodes.Properties.DataSource = null;
            lookUpCodes.EditValue = null;
            lookUpEditAbzugsart.Properties.DataSource = null;
            lookUpEditAbzugsart.EditValue = null;

            // The selection callback shows the error label when any selected row has a
            // LohncodeHistoryBis value and recomputes the button, which stays disabled in that
            // case. Double-clicking a row opens that employee instead of changing the selection.
            this._gridController = (GridWithMultiSelectionController<MitarbeiterMitLc>)new GridWithMultiSelectionController<MitarbeiterMitLc>(gridControlPersonal, SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((selection, args) =>
                {
                    this.labelControlError.Visible = selection.Any(x => x.LohncodeHistoryBis != null);
                    UpdateExecuteButtonState();
                })
                .DoubleClicAction(
                item =>
                {
                    // Builds the model for the employee form from the person record, the current
                    // position and the withholding-tax code valid in the current payroll run.
                    PersStruct pers = Mitarbeiter.Data(item.KeyMitarbeiter);
                    var stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(pers.Key_mitarbeiter);

                    var quellenSteuer = _mitarbQstCodeHistDao.GetCurrent(pers.Key_mitarbeiter, Lohnlauf.AktuellerKey);
                    var persWithStelle = new PersonStelleModel(pers, stelle, quellenSteuer);
                    DoEditPerson(persWithStelle);
                }).SearchControl(this.searchControl1)
                .RowCountControl(this.gridRowCountControl1)
                .RefreshButton(this.simpleButtonRefresh)
                .CustomizeColumnsButton(this.simpleButtonCustomizeColums)
                .DataSourceAction(LoadData)
                .UseI18nViewDecorator(x => x.UseI18nBezeichnung().UseI18nAbteilung().UseI18nLohnstatus().UseI18nAbzugArt().UseI18nVersicherung().UseI18nBvgPkBezeichnungl())
                .Initialize(true);
        }

        /// <summary>
        /// Clears every error text first so messages from an earlier run disappear. Every check
        /// runs even after one fails, so all faulty fields are marked at once. The
        /// employee-selection check uses a warning dialog instead of a field error.
        /// </summary>
        public override bool ValidateUI()
        {
            var result = true;

            dateEditVon.ErrorText = null;
            lookUpVersicherungen.ErrorText = null;
            lookUpCodes.ErrorText = null;
            lookUpEditAbzugsart.ErrorText = null;
            if (dateEditVon.EditValue == null)
            {
                result = false;
                dateEditVon.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
            }

            // The lowest allowed start date depends on year data. If the billing date is 15 March
            // and the run has no year data, 1 March passes; with year data the date must be 1
            // April or later.
            if (!Lohnlauf.HatJahresDaten(Lohnlauf.AktuellerKey))
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth())
                {
                    result = false;
                    dateEditVon.ErrorText = string.Format(
                        Properties.Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein,
                        Lohnlauf.GetAbrechnungsDatum().FirstDayOfMonth());
                }
            }
            else
            {
                if (dateEditVon.DateTime < Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth())
                {
                    result = false;
                    dateEditVon.ErrorText = string.Format(
                        Properties.Resources.AhvForm_ValidateUI_Datum_muss_grösser_als__0__dd_MM_yyyy__sein,
                        Lohnlauf.GetAbrechnungsDatum().FirstDayOfNextMonth());
                }
            }

            if (lookUpCodes.EditValue == null)
            {
                result = false;
                lookUpCodes.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;

            }
            if (lookUpVersicherungen.EditValue == null)
            {
                result = false;
                lookUpVersicherungen.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;

            }
            if (lookUpEditAbzugsart.EditValue == null)
            {
                result = false;
                lookUpEditAbzugsart.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;

            }

            // Unlike the button state, this check does not reject selected rows that have a
            // LohncodeHistoryBis value.
            if (_gridController.GetSelectedItems().Count == 0)
            {
                NotificationHandler.ShowWarning(MainParent, Properties.Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Execute is enabled only if the controller exists, at least one row is selected, no
        /// selected row has a LohncodeHistoryBis value, and all four editors have a value. The
        /// selection is read again for each count.
        /// </summary>
        private void UpdateExecuteButtonState()
        {
            simpleButtonExecute.Enabled =
                _gridController != null &&
                _gridController.GetSelectedItems().Count > 0 &&
                _gridController.GetSelectedItems().Count(x => x.LohncodeHistoryBis != null) == 0 &&
                dateEditVon.EditValue != null &&
                lookUpVersicherungen.EditValue != null &&
                lookUpCodes.EditValue != null &&
                lookUpEditAbzugsart.EditValue != null;
        }

        /// <summary>
        /// Returns null when no insurance is chosen. Code and deduction type may still be null
        /// here; the null-conditional calls then pass nulls into the entry, and the code's Code
        /// value is passed as a string.
        /// </summary>
        private IdMappingContainerEntry GetIdMappingContainerEntry()
        {
            var versicherung = GetSelectedVersicherung();
            if (versicherung == null)
            {
                return null;
            }
            var abzugsArt = GetSelectedAbzugsArt();
            var code = GetSelectedCode();
            return new IdMappingContainerEntry(versicherung.Id, LohncodePerson.PK, Convert.ToString(code?.Code), versicherung.VersTyp, abzugsArt?.GetLohnCodeKey(), null, null, code, null, code?.fk_bvgtabellen, null);
        }

        /// <summary>
        /// The designer sets ValueMember to This on all three lookups, so EditValue holds the bound
        /// row object and these casts return it, or null when nothing is chosen.
        /// </summary>
        private sal_dynpk GetSelectedCode()
        {
            return (sal_dynpk)lookUpCodes.EditValue;
        }

        private IVersicherungItem GetSelectedAbzugsArt()
        {
            return (IVersicherungItem)lookUpEditAbzugsart.EditValue;
        }

        private VersicherungModel GetSelectedVersicherung()
        {
            return (VersicherungModel)lookUpVersicherungen.EditValue;
        }

        /// <summary>
        /// Snaps any day to the first of its month, e.g. 17 May becomes 1 May. Setting DateTime
        /// raises this handler again, but the day is then 1, so it does not loop.
        /// </summary>
        private void dateEditVon_EditValueChanged(object sender, EventArgs e)
        {
            var date = dateEditVon.DateTime;
            if (date.Day != 1)
            {
                dateEditVon.DateTime = date.FirstDayOfMonth();
                dateEditVon.Update();
            }

            UpdateExecuteButtonState();
        }

        /// <summary>
        /// A missing insurance, or no history valid at the billing date, clears both dependent
        /// lookups. Otherwise the dynamic PK rows are reloaded, the code selection is cleared
        /// before the new source is set, and archived codes are left out. With no code chosen,
        /// FilterAndSelectAbzugsArt leaves the deduction list empty until the user picks one.
        /// </summary>
        private void lookUpVersicherungen_EditValueChanged(object sender, EventArgs e)
        {
            var selVers = GetSelectedVersicherung();
            if (selVers == null)
            {
                ResetCodeAndAbzug();
                return;
            }
            var versHist = GetVersHistory(selVers.key_versicherung);
            if (versHist == null)
            {
                ResetCodeAndAbzug();
                return;
            }
            versHist.sal_dynpk.Reload();
            lookUpCodes.EditValue = null;
            lookUpCodes.Properties.DataSource = GroupPkItemsByCode(versHist).Where(x => !x.Archived).ToList();
            FilterAndSelectAbzugsArt();
        }

        /// <summary>
        /// Keeps the first row for each distinct Code, compared untrimmed. For rows with codes A, A
        /// and B, the first A row and the B row remain.
        /// </summary>
        private List<sal_dynpk> GroupPkItemsByCode(sal_versicherungenHist hist)
        {
            var codes = DynPK.Data(hist);
            codes.Reload();
            return codes.GroupBy(x => x.Code).Select(grp => grp.First()).ToList();
        }

        /// <summary>
        /// Sets only the deduction data source, not its EditValue, and then recomputes the button.
        /// GetVersicherungItems reloads the items for the selected insurance on each call.
        /// </summary>
        private void FilterAndSelectAbzugsArt()
        {
            var abzugsArt = FilterAbzugsArten(GetVersicherungItems());
            lookUpEditAbzugsart.Properties.DataSource = abzugsArt;
            UpdateExecuteButtonState();
        }

        /// <summary>
        /// With an insurance selected, the full list is fetched and cached and only the
        /// non-archived items are returned. With none selected, the cache is returned unfiltered.
        /// </summary>
        private List<IVersicherungItem> GetVersicherungItems()
        {
            var selectedVersId = GetSelectedVersicherung()?.Id;
            if (selectedVersId == null)
            {
                return _versicherungItems;
            }
            _versicherungItems = _versicherungItemManager.GetVersicherungItems(selectedVersId.GetValueOrDefault(), LohncodePerson.PK);
            return _versicherungItems.Where(x => !x.Archiviert).ToList();
        }

        /// <summary>
        /// Returns null instead of an empty list when there are no items or no code is chosen,
        /// which clears the lookup's rows. Codes are compared after trimming, so an item code " 12
        /// " matches the chosen code "12".
        /// </summary>
        private List<IVersicherungItem> FilterAbzugsArten(List<IVersicherungItem> source)
        {
            if (source.IsNullOrEmpty())
            {
                return null;
            }
            var code = GetSelectedCode();
            if (code == null)
            {
                return null;
            }
            return source.Where(x => x.Code.SecureTrim() == code.Code.SecureTrim()).ToList();
        }

        /// <summary>
        /// Clears both dependent lookups and disables Execute through the button check, because no
        /// code or deduction type is left.
        /// </summary>
        private void ResetCodeAndAbzug()
        {
            lookUpEditAbzugsart.Properties.DataSource = null;
            lookUpEditAbzugsart.EditValue = null;
            lookUpCodes.Properties.DataSource = null;
            lookUpCodes.EditValue = null;
            UpdateExecuteButtonState();
        }

        private void lookUpCodes_EditValueChanged(object sender, EventArgs e)
        {
            FilterAndSelectAbzugsArt();
        }

        private void lookUpEditAbzugsart_EditValueChanged(object sender, EventArgs e)
        {
            UpdateExecuteButtonState();
        }

        /// <summary>
        /// The builder chain attaches the progress wait form, ValidateUI as the validation and a
        /// grid refresh as post-processing, so rows changed by the mutation show up afterwards. The
        /// mutation reads the selection, date and mapping entry at the moment it runs.
        /// </summary>
        private void simpleButtonExecute_Click(object sender, EventArgs e)
        {
            new UIAction(
                    MainParent,
                    Properties.Resources.PkForm_simpleButtonExecute_Click_PK_Mutation_wird_ausgeführt,
                (args) =>
                {
                    _globalMutationenDao.ExecuteMutation(_gridController.GetSelectedItems(), dateEditVon.DateTime, GetIdMappingContainerEntry(), this._notifyProgress, this._maxCountHandler);
                }
                )
                .WaitForm(typeof(WaitFormWithProgBar))
                .Validate(args => ValidateUI())
                .PostProcess((args) => _gridController.Refresh()).Execute();
        }

        /// <summary>
        /// Prefixes the insurance's localized designation with the PK person-kind description, e.g.
        /// "&lt;PK description&gt; - &lt;designation&gt;".
        /// </summary>
        private void lookUpVersicherungen_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value is VersicherungModel item)
            {
                e.DisplayText = $"{LohncodePerson.PK.GetDescription()} - {I18nUtils.GetBezeichnung(item)}";
            }
        }

        private void lookUpCodes_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value is sal_dynpk item)
            {
                // Shows the trimmed code, or an empty string if trimming yields null.
                e.DisplayText = item.Code.SecureTrim() ?? "";
            }
        }

        private void lookUpEditAbzugsart_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value is IVersicherungItem item)
            {
                e.DisplayText = I18nUtils.GetBezeichnung(item);
            }
        }

        /// <summary>
        /// Picks the insurance history entry valid at the current payroll run's billing date; the
        /// cascade treats a null result as no codes.
        /// </summary>
        private sal_versicherungenHist GetVersHistory(int versId)
        {
            return VersicherungsHistory.GetActualData(versId, Lohnlauf.Abrechnungsdatum);
        }

        /// <summary>
        /// Opens the employee page on its PersPersonalLC tab and sets its title to "PersNr Name,
        /// Vorname" from the trimmed person fields.
        /// </summary>
        private void DoEditPerson(PersonStelleModel model)
        {
            new UIAction(FormUtils.MainForm, Properties.Resources.Allgemein_Mitarbeiter_wird_geladen, (args) =>
            {
                var person = model.Person;

                FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(MainFormPageController.MDIPages.MainPersonalForm,
                    f =>
                    {
                        f.Text = person.PersNr.SecureTrim() + " " + person.Name.SecureTrim() + ", " + person.Vorname.SecureTrim();
                        f.Model = model;
                        f.DefaultPage = PersonPages.PersPersonalLC;
                    });
            }).Execute();
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer container when disposing is true, then lets the base class release
        /// the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The employee grid is read-only, uses checkbox multi-selection, has an auto-filter row
        /// and sorts by Kuerzel ascending. Each lookup shows a popup grid view and uses This as its
        /// value member. The change and display-text handlers and the Load handler are wired at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PkForm));
            this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGeschlecht = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGebdatum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbteilungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeHistoryVon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeHistoryBis = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLohncodeHistoryKey = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colKeyMitarbeiter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBvgPKCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBvgPKBezeichnungDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBvgPKBezeichnungFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBvgPKBezeichnungIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBvgPKBezeichnungEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbzugsartDE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbzugsartEN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbzugsartFR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbzugsartIT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVersicherungCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpCodes = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColZeile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lookUpEditAbzugsart = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColZeile1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonExecute = new DevExpress.XtraEditors.SimpleButton();
            this.labelAbzugsart = new DevExpress.XtraEditors.LabelControl();
            this.labelVersicherung = new DevExpress.XtraEditors.LabelControl();
            this.lookUpVersicherungen = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_versicherung = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbez0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbez1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbez2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbez3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlVon = new DevExpress.XtraEditors.LabelControl();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new CommonsUI.Controllers.Grid.GridRowCountControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbzugsart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlPersonal
            // 
            resources.ApplyResources(this.gridControlPersonal, "gridControlPersonal");
            this.gridControlPersonal.DataSource = typeof(SM2.BIZ.Dao.MitarbeiterMitLc);
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Append.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Hint");
            this.gridControlPersonal.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControlPersonal.MainView = this.gridViewPersonal;
            this.gridControlPersonal.Name = "gridControlPersonal";
            this.gridControlPersonal.ShowOnlyPredefinedDetails = true;
            this.gridControlPersonal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPersonal});
            // 
            // gridViewPersonal
            // 
            this.gridViewPersonal.Appearance.HeaderPanel.Font = ((System.Drawing.Font)(resources.GetObject("gridViewPersonal.Appearance.HeaderPanel.Font")));
            this.gridViewPersonal.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridViewPersonal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridViewPersonal.ColumnPanelRowHeight = 40;
            this.gridViewPersonal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersNr,
            this.colKuerzel,
            this.colName,
            this.colVorname,
            this.colGeschlecht,
            this.colGebdatum,
            this.colLohncodeDE,
            this.colLohncodeEN,
            this.colLohncodeFR,
            this.colLohncodeIT,
            this.colAbteilungDE,
            this.colAbteilungEN,
            this.colAbteilungFR,
            this.colAbteilungIT,
            this.colVersicherungDE,
            this.colVersicherungFR,
            this.colVersicherungIT,
            this.colVersicherungEN,
            this.colLohncodeHistoryVon,
            this.colLohncodeHistoryBis,
            this.colOrt,
            this.colPlz,
            this.colLohncodeHistoryKey,
            this.colKeyMitarbeiter,
            this.colCode1,
            this.colBvgPKCode,
            this.colBvgPKBezeichnungDE,
            this.colBvgPKBezeichnungFR,
            this.colBvgPKBezeichnungIT,
            this.colBvgPKBezeichnungEN,
            this.colAbzugsartDE,
            this.colAbzugsartEN,
            this.colAbzugsartFR,
            this.colAbzugsartIT,
            this.colVersicherungCode});
            this.gridViewPersonal.GridControl = this.gridControlPersonal;
            this.gridViewPersonal.Name = "gridViewPersonal";
            this.gridViewPersonal.OptionsBehavior.AllowIncrementalSearch = true;
            this.gridViewPersonal.OptionsBehavior.Editable = false;
            this.gridViewPersonal.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPersonal.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewPersonal.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPersonal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewPersonal.OptionsSelection.MultiSelect = true;
            this.gridViewPersonal.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewPersonal.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewPersonal.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPersonal.OptionsView.ShowAutoFilterRow = true;
            this.gridViewPersonal.OptionsView.ShowDetailButtons = false;
            this.gridViewPersonal.OptionsView.ShowGroupedColumns = true;
            this.gridViewPersonal.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowIndicator = false;
            this.gridViewPersonal.OptionsView.ShowPreviewRowLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewPersonal.RowHeight = 25;
            this.gridViewPersonal.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveHorzScroll;
            this.gridViewPersonal.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colKuerzel, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewPersonal.SynchronizeClones = false;
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.Name = "colPersNr";
            this.colPersNr.OptionsColumn.AllowEdit = false;
            // 
            // colKuerzel
            // 
            resources.ApplyResources(this.colKuerzel, "colKuerzel");
            this.colKuerzel.FieldName = "Kuerzel";
            this.colKuerzel.Name = "colKuerzel";
            this.colKuerzel.OptionsColumn.AllowEdit = false;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            this.colVorname.OptionsColumn.AllowEdit = false;
            // 
            // colGeschlecht
            // 
            resources.ApplyResources(this.colGeschlecht, "colGeschlecht");
            this.colGeschlecht.FieldName = "Geschlecht";
            this.colGeschlecht.Name = "colGeschlecht";
            this.colGeschlecht.OptionsColumn.AllowEdit = false;
            // 
            // colGebdatum
            // 
            resources.ApplyResources(this.colGebdatum, "colGebdatum");
            this.colGebdatum.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colGebdatum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colGebdatum.FieldName = "Gebdatum";
            this.colGebdatum.Name = "colGebdatum";
            this.colGebdatum.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeDE
            // 
            this.colLohncodeDE.FieldName = "LohncodeDE";
            this.colLohncodeDE.Name = "colLohncodeDE";
            this.colLohncodeDE.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeDE, "colLohncodeDE");
            // 
            // colLohncodeEN
            // 
            this.colLohncodeEN.FieldName = "LohncodeEN";
            this.colLohncodeEN.Name = "colLohncodeEN";
            this.colLohncodeEN.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeEN, "colLohncodeEN");
            // 
            // colLohncodeFR
            // 
            this.colLohncodeFR.FieldName = "LohncodeFR";
            this.colLohncodeFR.Name = "colLohncodeFR";
            this.colLohncodeFR.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeFR, "colLohncodeFR");
            // 
            // colLohncodeIT
            // 
            this.colLohncodeIT.FieldName = "LohncodeIT";
            this.colLohncodeIT.Name = "colLohncodeIT";
            this.colLohncodeIT.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colLohncodeIT, "colLohncodeIT");
            // 
            // colAbteilungDE
            // 
            this.colAbteilungDE.FieldName = "AbteilungDE";
            this.colAbteilungDE.Name = "colAbteilungDE";
            this.colAbteilungDE.OptionsColumn.AllowEdit = false;
            // 
            // colAbteilungEN
            // 
            this.colAbteilungEN.FieldName = "AbteilungEN";
            this.colAbteilungEN.Name = "colAbteilungEN";
            this.colAbteilungEN.OptionsColumn.AllowEdit = false;
            // 
            // colAbteilungFR
            // 
            this.colAbteilungFR.FieldName = "AbteilungFR";
            this.colAbteilungFR.Name = "colAbteilungFR";
            this.colAbteilungFR.OptionsColumn.AllowEdit = false;
            // 
            // colAbteilungIT
            // 
            this.colAbteilungIT.FieldName = "AbteilungIT";
            this.colAbteilungIT.Name = "colAbteilungIT";
            this.colAbteilungIT.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungDE
            // 
            resources.ApplyResources(this.colVersicherungDE, "colVersicherungDE");
            this.colVersicherungDE.FieldName = "VersicherungDE";
            this.colVersicherungDE.Name = "colVersicherungDE";
            this.colVersicherungDE.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungFR
            // 
            resources.ApplyResources(this.colVersicherungFR, "colVersicherungFR");
            this.colVersicherungFR.FieldName = "VersicherungFR";
            this.colVersicherungFR.Name = "colVersicherungFR";
            this.colVersicherungFR.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungIT
            // 
            resources.ApplyResources(this.colVersicherungIT, "colVersicherungIT");
            this.colVersicherungIT.FieldName = "VersicherungIT";
            this.colVersicherungIT.Name = "colVersicherungIT";
            this.colVersicherungIT.OptionsColumn.AllowEdit = false;
            // 
            // colVersicherungEN
            // 
            resources.ApplyResources(this.colVersicherungEN, "colVersicherungEN");
            this.colVersicherungEN.FieldName = "VersicherungEN";
            this.colVersicherungEN.Name = "colVersicherungEN";
            this.colVersicherungEN.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeHistoryVon
            // 
            resources.ApplyResources(this.colLohncodeHistoryVon, "colLohncodeHistoryVon");
            this.colLohncodeHistoryVon.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colLohncodeHistoryVon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLohncodeHistoryVon.FieldName = "LohncodeHistoryVon";
            this.colLohncodeHistoryVon.Name = "colLohncodeHistoryVon";
            this.colLohncodeHistoryVon.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeHistoryBis
            // 
            resources.ApplyResources(this.colLohncodeHistoryBis, "colLohncodeHistoryBis");
            this.colLohncodeHistoryBis.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.colLohncodeHistoryBis.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLohncodeHistoryBis.FieldName = "LohncodeHistoryBis";
            this.colLohncodeHistoryBis.Name = "colLohncodeHistoryBis";
            this.colLohncodeHistoryBis.OptionsColumn.AllowEdit = false;
            // 
            // colOrt
            // 
            resources.ApplyResources(this.colOrt, "colOrt");
            this.colOrt.FieldName = "Ort";
            this.colOrt.Name = "colOrt";
            this.colOrt.OptionsColumn.AllowEdit = false;
            // 
            // colPlz
            // 
            resources.ApplyResources(this.colPlz, "colPlz");
            this.colPlz.FieldName = "Plz";
            this.colPlz.Name = "colPlz";
            this.colPlz.OptionsColumn.AllowEdit = false;
            // 
            // colLohncodeHistoryKey
            // 
            this.colLohncodeHistoryKey.FieldName = "LohncodeHistoryKey";
            this.colLohncodeHistoryKey.Name = "colLohncodeHistoryKey";
            this.colLohncodeHistoryKey.OptionsColumn.AllowEdit = false;
            this.colLohncodeHistoryKey.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colKeyMitarbeiter
            // 
            resources.ApplyResources(this.colKeyMitarbeiter, "colKeyMitarbeiter");
            this.colKeyMitarbeiter.FieldName = "KeyMitarbeiter";
            this.colKeyMitarbeiter.Name = "colKeyMitarbeiter";
            this.colKeyMitarbeiter.OptionsColumn.AllowEdit = false;
            // 
            // colCode1
            // 
            resources.ApplyResources(this.colCode1, "colCode1");
            this.colCode1.FieldName = "Code";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.AllowEdit = false;
            // 
            // colBvgPKCode
            // 
            resources.ApplyResources(this.colBvgPKCode, "colBvgPKCode");
            this.colBvgPKCode.FieldName = "BvgPKCode";
            this.colBvgPKCode.Name = "colBvgPKCode";
            this.colBvgPKCode.OptionsColumn.AllowEdit = false;
            // 
            // colBvgPKBezeichnungDE
            // 
            resources.ApplyResources(this.colBvgPKBezeichnungDE, "colBvgPKBezeichnungDE");
            this.colBvgPKBezeichnungDE.FieldName = "BvgPKBezeichnungDE";
            this.colBvgPKBezeichnungDE.Name = "colBvgPKBezeichnungDE";
            this.colBvgPKBezeichnungDE.OptionsColumn.AllowEdit = false;
            // 
            // colBvgPKBezeichnungFR
            // 
            resources.ApplyResources(this.colBvgPKBezeichnungFR, "colBvgPKBezeichnungFR");
            this.colBvgPKBezeichnungFR.FieldName = "BvgPKBezeichnungFR";
            this.colBvgPKBezeichnungFR.Name = "colBvgPKBezeichnungFR";
            this.colBvgPKBezeichnungFR.OptionsColumn.AllowEdit = false;
            // 
            // colBvgPKBezeichnungIT
            // 
            resources.ApplyResources(this.colBvgPKBezeichnungIT, "colBvgPKBezeichnungIT");
            this.colBvgPKBezeichnungIT.FieldName = "BvgPKBezeichnungIT";
            this.colBvgPKBezeichnungIT.Name = "colBvgPKBezeichnungIT";
            this.colBvgPKBezeichnungIT.OptionsColumn.AllowEdit = false;
            // 
            // colBvgPKBezeichnungEN
            // 
            resources.ApplyResources(this.colBvgPKBezeichnungEN, "colBvgPKBezeichnungEN");
            this.colBvgPKBezeichnungEN.FieldName = "BvgPKBezeichnungEN";
            this.colBvgPKBezeichnungEN.Name = "colBvgPKBezeichnungEN";
            this.colBvgPKBezeichnungEN.OptionsColumn.AllowEdit = false;
            // 
            // colAbzugsartDE
            // 
            this.colAbzugsartDE.FieldName = "AbzugsartDE";
            this.colAbzugsartDE.Name = "colAbzugsartDE";
            this.colAbzugsartDE.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colAbzugsartDE, "colAbzugsartDE");
            // 
            // colAbzugsartEN
            // 
            this.colAbzugsartEN.FieldName = "AbzugsartEN";
            this.colAbzugsartEN.Name = "colAbzugsartEN";
            this.colAbzugsartEN.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colAbzugsartEN, "colAbzugsartEN");
            // 
            // colAbzugsartFR
            // 
            this.colAbzugsartFR.FieldName = "AbzugsartFR";
            this.colAbzugsartFR.Name = "colAbzugsartFR";
            this.colAbzugsartFR.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colAbzugsartFR, "colAbzugsartFR");
            // 
            // colAbzugsartIT
            // 
            this.colAbzugsartIT.FieldName = "AbzugsartIT";
            this.colAbzugsartIT.Name = "colAbzugsartIT";
            this.colAbzugsartIT.OptionsColumn.AllowEdit = false;
            resources.ApplyResources(this.colAbzugsartIT, "colAbzugsartIT");
            // 
            // colVersicherungCode
            // 
            resources.ApplyResources(this.colVersicherungCode, "colVersicherungCode");
            this.colVersicherungCode.FieldName = "VersicherungCode";
            this.colVersicherungCode.Name = "colVersicherungCode";
            this.colVersicherungCode.OptionsColumn.AllowEdit = false;
            // 
            // lookUpCodes
            // 
            resources.ApplyResources(this.lookUpCodes, "lookUpCodes");
            this.lookUpCodes.Name = "lookUpCodes";
            this.lookUpCodes.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpCodes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpCodes.Properties.Buttons"))))});
            this.lookUpCodes.Properties.DisplayMember = "Code";
            this.lookUpCodes.Properties.NullText = resources.GetString("lookUpCodes.Properties.NullText");
            this.lookUpCodes.Properties.PopupView = this.gridView2;
            this.lookUpCodes.Properties.ValueMember = "This";
            this.lookUpCodes.EditValueChanged += new System.EventHandler(this.lookUpCodes_EditValueChanged);
            this.lookUpCodes.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpCodes_CustomDisplayText);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColZeile,
            this.ColCode});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.ColCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // ColZeile
            // 
            resources.ApplyResources(this.ColZeile, "ColZeile");
            this.ColZeile.FieldName = "Zeile";
            this.ColZeile.Name = "ColZeile";
            this.ColZeile.OptionsColumn.AllowEdit = false;
            this.ColZeile.OptionsColumn.ShowCaption = false;
            // 
            // ColCode
            // 
            resources.ApplyResources(this.ColCode, "ColCode");
            this.ColCode.FieldName = "Code";
            this.ColCode.Name = "ColCode";
            this.ColCode.OptionsColumn.AllowEdit = false;
            this.ColCode.OptionsColumn.ShowCaption = false;
            // 
            // lookUpEditAbzugsart
            // 
            resources.ApplyResources(this.lookUpEditAbzugsart, "lookUpEditAbzugsart");
            this.lookUpEditAbzugsart.Name = "lookUpEditAbzugsart";
            this.lookUpEditAbzugsart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditAbzugsart.Properties.Buttons"))))});
            this.lookUpEditAbzugsart.Properties.DisplayMember = "Code";
            this.lookUpEditAbzugsart.Properties.NullText = resources.GetString("lookUpEditAbzugsart.Properties.NullText");
            this.lookUpEditAbzugsart.Properties.PopupView = this.gridView1;
            this.lookUpEditAbzugsart.Properties.ValueMember = "This";
            this.lookUpEditAbzugsart.EditValueChanged += new System.EventHandler(this.lookUpEditAbzugsart_EditValueChanged);
            this.lookUpEditAbzugsart.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditAbzugsart_CustomDisplayText);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColZeile1,
            this.ColBezeichnung0,
            this.ColBezeichnung1,
            this.ColBezeichnung2,
            this.ColBezeichnung3});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // ColZeile1
            // 
            resources.ApplyResources(this.ColZeile1, "ColZeile1");
            this.ColZeile1.FieldName = "Zeile";
            this.ColZeile1.Name = "ColZeile1";
            this.ColZeile1.OptionsColumn.AllowEdit = false;
            this.ColZeile1.OptionsColumn.ShowCaption = false;
            // 
            // ColBezeichnung0
            // 
            this.ColBezeichnung0.FieldName = "Bezeichnung0";
            this.ColBezeichnung0.Name = "ColBezeichnung0";
            resources.ApplyResources(this.ColBezeichnung0, "ColBezeichnung0");
            // 
            // ColBezeichnung1
            // 
            this.ColBezeichnung1.FieldName = "Bezeichnung1";
            this.ColBezeichnung1.Name = "ColBezeichnung1";
            this.ColBezeichnung1.OptionsColumn.AllowEdit = false;
            this.ColBezeichnung1.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.ColBezeichnung1, "ColBezeichnung1");
            // 
            // ColBezeichnung2
            // 
            this.ColBezeichnung2.FieldName = "Bezeichnung2";
            this.ColBezeichnung2.Name = "ColBezeichnung2";
            this.ColBezeichnung2.OptionsColumn.AllowEdit = false;
            this.ColBezeichnung2.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.ColBezeichnung2, "ColBezeichnung2");
            // 
            // ColBezeichnung3
            // 
            this.ColBezeichnung3.FieldName = "Bezeichnung3";
            this.ColBezeichnung3.Name = "ColBezeichnung3";
            this.ColBezeichnung3.OptionsColumn.AllowEdit = false;
            this.ColBezeichnung3.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.ColBezeichnung3, "ColBezeichnung3");
            // 
            // labelControlCode
            // 
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Name = "labelControlCode";
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditVon.EditValueChanged += new System.EventHandler(this.dateEditVon_EditValueChanged);
            // 
            // simpleButtonExecute
            // 
            this.simpleButtonExecute.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonExecute.ImageOptions.SvgImage")));
            this.simpleButtonExecute.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonExecute, "simpleButtonExecute");
            this.simpleButtonExecute.Name = "simpleButtonExecute";
            this.simpleButtonExecute.Click += new System.EventHandler(this.simpleButtonExecute_Click);
            // 
            // labelAbzugsart
            // 
            resources.ApplyResources(this.labelAbzugsart, "labelAbzugsart");
            this.labelAbzugsart.Name = "labelAbzugsart";
            // 
            // labelVersicherung
            // 
            resources.ApplyResources(this.labelVersicherung, "labelVersicherung");
            this.labelVersicherung.Name = "labelVersicherung";
            // 
            // lookUpVersicherungen
            // 
            resources.ApplyResources(this.lookUpVersicherungen, "lookUpVersicherungen");
            this.lookUpVersicherungen.Name = "lookUpVersicherungen";
            this.lookUpVersicherungen.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.lookUpVersicherungen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpVersicherungen.Properties.Buttons"))))});
            this.lookUpVersicherungen.Properties.DisplayMember = "DescriptionTyp";
            this.lookUpVersicherungen.Properties.NullText = resources.GetString("lookUpVersicherungen.Properties.NullText");
            this.lookUpVersicherungen.Properties.PopupView = this.gridLookUpEdit1View;
            this.lookUpVersicherungen.Properties.ValueMember = "This";
            this.lookUpVersicherungen.EditValueChanged += new System.EventHandler(this.lookUpVersicherungen_EditValueChanged);
            this.lookUpVersicherungen.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpVersicherungen_CustomDisplayText);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_versicherung,
            this.colbez0,
            this.colbez1,
            this.colbez2,
            this.colbez3});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colkey_versicherung
            // 
            this.colkey_versicherung.FieldName = "key_versicherung";
            this.colkey_versicherung.Name = "colkey_versicherung";
            this.colkey_versicherung.OptionsColumn.AllowEdit = false;
            this.colkey_versicherung.OptionsColumn.ShowCaption = false;
            // 
            // colbez0
            // 
            this.colbez0.FieldName = "Bezeichnung0";
            this.colbez0.Name = "colbez0";
            this.colbez0.OptionsColumn.AllowEdit = false;
            this.colbez0.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbez0, "colbez0");
            // 
            // colbez1
            // 
            this.colbez1.FieldName = "Bezeichnung1";
            this.colbez1.Name = "colbez1";
            this.colbez1.OptionsColumn.AllowEdit = false;
            this.colbez1.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbez1, "colbez1");
            // 
            // colbez2
            // 
            this.colbez2.FieldName = "Bezeichnung2";
            this.colbez2.Name = "colbez2";
            this.colbez2.OptionsColumn.AllowEdit = false;
            this.colbez2.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbez2, "colbez2");
            // 
            // colbez3
            // 
            this.colbez3.FieldName = "Bezeichnung3";
            this.colbez3.Name = "colbez3";
            this.colbez3.OptionsColumn.AllowEdit = false;
            this.colbez3.OptionsColumn.ShowCaption = false;
            resources.ApplyResources(this.colbez3, "colbez3");
            // 
            // labelControlVon
            // 
            resources.ApplyResources(this.labelControlVon, "labelControlVon");
            this.labelControlVon.Name = "labelControlVon";
            // 
            // labelControlError
            // 
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlError.Appearance.Options.UseBackColor = true;
            this.labelControlError.Appearance.Options.UseBorderColor = true;
            this.labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlError.Name = "labelControlError";
            // 
            // simpleButtonCustomizeColums
            // 
            resources.ApplyResources(this.simpleButtonCustomizeColums, "simpleButtonCustomizeColums");
            this.simpleButtonCustomizeColums.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonCustomizeColums.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonCustomizeColums.ImageOptions.SvgImage")));
            this.simpleButtonCustomizeColums.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonCustomizeColums.Name = "simpleButtonCustomizeColums";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.simpleButtonRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonRefresh.ImageOptions.SvgImage")));
            this.simpleButtonRefresh.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.gridControlPersonal;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.gridControlPersonal;
            // 
            // PkForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.labelControlError);
            this.Controls.Add(this.gridControlPersonal);
            this.Controls.Add(this.labelAbzugsart);
            this.Controls.Add(this.lookUpEditAbzugsart);
            this.Controls.Add(this.lookUpCodes);
            this.Controls.Add(this.labelControlCode);
            this.Controls.Add(this.simpleButtonExecute);
            this.Controls.Add(this.labelControlVon);
            this.Controls.Add(this.dateEditVon);
            this.Controls.Add(this.labelVersicherung);
            this.Controls.Add(this.lookUpVersicherungen);
            this.Name = "PkForm";
            this.Load += new System.EventHandler(this.BvgForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpCodes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditAbzugsart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpVersicherungen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Its rows are MitarbeiterMitLc items supplied by the controller's data-source action, and
        /// the search control and row counter are bound to it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colKuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colGeschlecht;
        private DevExpress.XtraGrid.Columns.GridColumn colGebdatum;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeEN;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeFR;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeIT;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAbteilungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeHistoryVon;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeHistoryBis;
        private DevExpress.XtraGrid.Columns.GridColumn colOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colLohncodeHistoryKey;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyMitarbeiter;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExecute;
        private DevExpress.XtraEditors.LabelControl labelAbzugsart;
        private DevExpress.XtraEditors.LabelControl labelVersicherung;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpVersicherungen;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_versicherung;
        private DevExpress.XtraGrid.Columns.GridColumn colbez0;
        private DevExpress.XtraEditors.LabelControl labelControlVon;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpEditAbzugsart;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn ColZeile1;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung0;
        private DevExpress.XtraEditors.GridLookUpEdit lookUpCodes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn ColZeile;
        private DevExpress.XtraGrid.Columns.GridColumn ColCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBvgPKCode;
        private DevExpress.XtraGrid.Columns.GridColumn colBvgPKBezeichnungDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAbzugsartDE;
        private DevExpress.XtraGrid.Columns.GridColumn colAbzugsartEN;
        private DevExpress.XtraGrid.Columns.GridColumn colAbzugsartFR;
        private DevExpress.XtraGrid.Columns.GridColumn colAbzugsartIT;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungCode;
        /// <summary>
        /// Shown by the selection callback when any selected employee has a LohncodeHistoryBis
        /// value; the constructor and AfterLoading hide it again.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraGrid.Columns.GridColumn colbez1;
        private DevExpress.XtraGrid.Columns.GridColumn colbez2;
        private DevExpress.XtraGrid.Columns.GridColumn colbez3;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn ColBezeichnung3;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colVersicherungEN;
        private DevExpress.XtraGrid.Columns.GridColumn colBvgPKBezeichnungFR;
        private DevExpress.XtraGrid.Columns.GridColumn colBvgPKBezeichnungIT;
        private DevExpress.XtraGrid.Columns.GridColumn colBvgPKBezeichnungEN;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.Controllers.Grid.GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;

        #endregion
    }
}
