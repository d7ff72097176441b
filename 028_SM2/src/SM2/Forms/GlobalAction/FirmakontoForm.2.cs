/*
 * Moves employee payouts from one company bank account to another. Choosing a source account
 * reloads the grid with the payouts tied to it. The user checks rows, picks a target account and
 * runs the mutation, which hands the selected rows to the global-mutation DAO along with callbacks
 * that drive a progress wait form. After the run the target becomes the new source, the target is
 * cleared and the grid reloads, so the moved payouts are listed. The grid controller is only
 * created in the Load handler, so every handler that uses it depends on Load having run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using SM2.BIZ.Connection;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Forms.Personal;
using SM2.Properties;
using SM2.UIModel;
using Payroll.Model;

namespace SM2.Forms.GlobalAction {
    // ReSharper disable once InconsistentNaming
    internal class FirmakontoForm : ModelControlBase<GlobalActionModel> {
        private readonly MitarbeiterAuszahlung _mitarbeiterAuszahlungDao = Bootstrapper.GetInstance<MitarbeiterAuszahlung>();
        private readonly FirmaKonto _firmaKonto = Bootstrapper.GetInstance<FirmaKonto>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();

        private readonly MitarbQstCodeHistDao _mitarbQstCodeHistDao = Bootstrapper.GetInstance<MitarbQstCodeHistDao>();

        private readonly GlobalMutationenDao _globalMutationenDao = Bootstrapper.GetInstance<GlobalMutationenDao>();
        private GridWithMultiSelectionController<MitarbeiterAuszahlungModel> _gridController;

        /// <summary>
        /// Forwards a status update to the wait form. The text is always sent, but the progress
        /// value only when one is given: (5, "x") sets text and position 5, while (null, "x")
        /// changes only the text.
        /// </summary>
        readonly Action<int?, string> _notifyProgress = (progress, text) => {
            SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetText, text);
            if (progress.HasValue) {
                SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetProgress, progress);
            }
        };
        /// <summary>
        /// Sets the wait form's progress-bar maximum. It is passed to UpdateCompanyAccount together
        /// with _notifyProgress.
        /// </summary>
        readonly Action<int> _maxCountHandler = maxCount => SplashScreenManager.Default.SendCommand(WaitFormWithProgBar.WaitFormCommand.SetMaximum, maxCount);

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExecute;
        private GridRowCountControl gridRowCountControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCustomizeColums;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private DevExpress.XtraGrid.GridControl gridControlPersonal;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPersonal;
        private DevExpress.XtraEditors.LabelControl labelControlAccountFrom;
        private SM2.UserControls.CompanyAccountSelector companyAccountSelectorFrom;
        private SM2.UserControls.CompanyAccountSelector companyAccountSelectorTo;
        private DevExpress.XtraEditors.LabelControl labelControlAccountTo;
        private DevExpress.XtraGrid.Columns.GridColumn colPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colVorname;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterKontoNr;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterBankInstitut;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterBankPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colMitarbeiterBankOrt;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaKontoNr;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaBankInstitut;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaBankPlz;
        private DevExpress.XtraGrid.Columns.GridColumn colFirmaBankOrt;

        public FirmakontoForm() {
            InitializeComponent();
            // Changing the source account reloads the grid through the controller's data source,
            // which is LoadData. The controller is assigned in AhvForm_Load, not here.
            companyAccountSelectorFrom.SelectionAction(account => _gridController.Refresh());
        }

        /// <summary>
        /// Data source for the grid controller. With no source account it returns an empty list.
        /// Otherwise it builds a dictionary of all company accounts keyed by kontoid, which each
        /// row model uses to look up account details. ToDictionary throws if two accounts share a
        /// kontoid.
        /// </summary>
        private List<MitarbeiterAuszahlungModel> LoadData() {
            using (var session = ConnectionFactory.GetSession()) {
                if (companyAccountSelectorFrom.Selected != null) {
                    var companyAccounts = _firmaKonto.DataList().ToDictionary(x => x.kontoid);
                    return _mitarbeiterAuszahlungDao.GetAlleAuszahlungenMitFirmaKontoId(session, companyAccountSelectorFrom.Selected.kontoid).ConvertAll(x => new MitarbeiterAuszahlungModel(x, companyAccounts));
                }
                return new List<MitarbeiterAuszahlungModel>();
            }
        }

        protected override void AfterLoading(bool readOnly) {
            // Execute starts disabled. Only UpdateExecuteButtonState, run on grid selection
            // changes, enables it.
            simpleButtonExecute.Enabled = false;
        }

        public override void ToUI(GlobalActionModel model) {
            _gridController.Refresh();
        }

        private void simpleButtonExecute_Click(object sender, EventArgs e) {
            // Each checked row becomes a MitarbeiterMitAuszahlung carrying the employee and payout
            // keys plus trimmed display fields. The list goes to UpdateCompanyAccount with the
            // target account, and ValidateUI is attached as the validation step.
            new UIAction(MainParent, Resources.FirmakontoForm_simpleButtonExecute_Click_Firmakonto_Mutation_wird_ausgeführt, args => {
                _globalMutationenDao.UpdateCompanyAccount(_gridController.GetSelectedItems().Select(x => new MitarbeiterMitAuszahlung {
                    KeyMitarbeiter = x.EmployeeId, KeyAuszahlung = x.Id, PersNr = x.PersNr.SecureTrim(), Name = x.Name.SecureTrim(), Vorname = x.Vorname.SecureTrim()
                }).ToList(), companyAccountSelectorTo.Selected, _notifyProgress, _maxCountHandler);
            }).WaitForm(typeof(WaitFormWithProgBar)).Validate(args => ValidateUI()).PostProcess(_ => {
                // The target becomes the new source, so the refresh below lists the payouts that
                // were just moved. The target is then cleared.
                companyAccountSelectorFrom.Selected = companyAccountSelectorTo.Selected;
                companyAccountSelectorTo.Selected = null;
                _gridController.Refresh();
            }).Execute();
        }

        /// <summary>
        /// Both checks always run, so the user can receive a warning and an error together. The
        /// same-account check applies only when both selectors have an account.
        /// </summary>
        public override bool ValidateUI() {
            bool isValid = true;
            if (_gridController.GetSelectedItems().Count == 0) {
                NotificationHandler.ShowWarning(MainParent, Resources.AhvForm_ValidateUI_Bitte_mindestens_ein_Mitarbeiter_selektieren);
                isValid = false;
            }
            if (companyAccountSelectorFrom.Selected != null && companyAccountSelectorTo.Selected != null && companyAccountSelectorFrom.Selected.kontoid == companyAccountSelectorTo.Selected.kontoid) {
                NotificationHandler.ShowError(MainParent, Resources.FirmakontoForm_ValidateUI_Bitte_unterschiedlieche_Kontos_auswählen);
                isValid = false;
            }
            return isValid;
        }

        private void AhvForm_Load(object sender, EventArgs e) {
            if (DesignMode) return;
            // The grid reports selection changes to UpdateExecuteButtonState, and its search,
            // row-count, refresh and column buttons come from this form. Initialize(true) runs
            // last, after all options are set.
            _gridController = new GridWithMultiSelectionController<MitarbeiterAuszahlungModel>(gridControlPersonal, SessionManager.Current.LoggedInUser.Loginname)
                .SelectionChangedAction((selection, args) => UpdateExecuteButtonState())
                .DoubleClicAction(item => {
                    // A double-click opens the employee editor. It loads the employee by the row's
                    // EmployeeId, that employee's current position and the tax-code history entry
                    // for the current payroll run.
                    var person = Mitarbeiter.Data(item.EmployeeId);
                    StelleStruct stelle = _mitarbeiterStelleDao.GetAktuelleStelleModel(person.Key_mitarbeiter);
                    MitQstCodeHistoryModel qstCodeHist = _mitarbQstCodeHistDao.GetCurrent(person.Key_mitarbeiter, Lohnlauf.AktuellerKey);
                    var personStelleModel = new PersonStelleModel(person, stelle, qstCodeHist);
                    DoEditPerson(personStelleModel);
                }).SearchControl(searchControl1).RowCountControl(gridRowCountControl1).RefreshButton(simpleButtonRefresh)
                .CustomizeColumnsButton(simpleButtonCustomizeColums).DataSourceAction(LoadData).Initialize(true);
        }

        private void UpdateExecuteButtonState() {
            // Enabled only when the controller exists, at least one row is checked and both
            // accounts are chosen. The null check covers selection events that fire before
            // AhvForm_Load creates the controller.
            simpleButtonExecute.Enabled = _gridController != null && _gridController.GetSelectedItems().Count > 0 && companyAccountSelectorFrom.Selected != null && companyAccountSelectorTo.Selected != null;
        }

        private void DoEditPerson(PersonStelleModel model) {
            // Opens the employee page on its personal tab. The title is "PersNr Name, Vorname"
            // built from trimmed fields.
            new UIAction(FormUtils.MainForm, Resources.Allgemein_Mitarbeiter_wird_geladen, args => {
                PersStruct p = model.Person;
                FormUtils.MainForm.MainFormPageController.ShowNew<MainPersonalForm>(MainFormPageController.MDIPages.MainPersonalForm, f => {
                    f.Text = p.PersNr.SecureTrim() + " " + p.Name.SecureTrim() + ", " + p.Vorname.SecureTrim();
                    f.Model = model;
                    f.DefaultPage = PersonPages.PersPersonalLC;
                });

            }).Execute();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is read-only with checkbox multi-selection. Each column binds by FieldName to a
        /// MitarbeiterAuszahlungModel property, and Load is wired to AhvForm_Load, which creates
        /// the grid controller.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmakontoForm));
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.simpleButtonExecute = new DevExpress.XtraEditors.SimpleButton();
            this.gridRowCountControl1 = new GridRowCountControl();
            this.simpleButtonCustomizeColums = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlPersonal = new DevExpress.XtraGrid.GridControl();
            this.gridViewPersonal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVorname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterKontoNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterBankInstitut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterBankPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMitarbeiterBankOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirmaKontoNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirmaBankInstitut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirmaBankPlz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirmaBankOrt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlAccountFrom = new DevExpress.XtraEditors.LabelControl();
            this.companyAccountSelectorFrom = new SM2.UserControls.CompanyAccountSelector();
            this.companyAccountSelectorTo = new SM2.UserControls.CompanyAccountSelector();
            this.labelControlAccountTo = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).BeginInit();
            this.SuspendLayout();
            // 
            // searchControl1
            // 
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            // 
            // simpleButtonExecute
            // 
            this.simpleButtonExecute.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonExecute.ImageOptions.SvgImage")));
            this.simpleButtonExecute.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.simpleButtonExecute, "simpleButtonExecute");
            this.simpleButtonExecute.Name = "simpleButtonExecute";
            this.simpleButtonExecute.Click += new System.EventHandler(this.simpleButtonExecute_Click);
            // 
            // gridRowCountControl1
            // 
            resources.ApplyResources(this.gridRowCountControl1, "gridRowCountControl1");
            this.gridRowCountControl1.Name = "gridRowCountControl1";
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
            // gridControlPersonal
            // 
            resources.ApplyResources(this.gridControlPersonal, "gridControlPersonal");
            this.gridControlPersonal.DataSource = typeof(MitarbeiterAuszahlungModel);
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
            this.colName,
            this.colVorname,
            this.colMitarbeiterKontoNr,
            this.colMitarbeiterBankInstitut,
            this.colMitarbeiterBankPlz,
            this.colMitarbeiterBankOrt,
            this.colFirmaKontoNr,
            this.colFirmaBankInstitut,
            this.colFirmaBankPlz,
            this.colFirmaBankOrt});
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
            this.gridViewPersonal.SynchronizeClones = false;
            // 
            // colPersNr
            // 
            resources.ApplyResources(this.colPersNr, "colPersNr");
            this.colPersNr.FieldName = "PersNr";
            this.colPersNr.Name = "colPersNr";
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colVorname
            // 
            resources.ApplyResources(this.colVorname, "colVorname");
            this.colVorname.FieldName = "Vorname";
            this.colVorname.Name = "colVorname";
            // 
            // colMitarbeiterKontoNr
            // 
            resources.ApplyResources(this.colMitarbeiterKontoNr, "colMitarbeiterKontoNr");
            this.colMitarbeiterKontoNr.FieldName = "MitarbeiterKontoNr";
            this.colMitarbeiterKontoNr.Name = "colMitarbeiterKontoNr";
            // 
            // colMitarbeiterBankInstitut
            // 
            resources.ApplyResources(this.colMitarbeiterBankInstitut, "colMitarbeiterBankInstitut");
            this.colMitarbeiterBankInstitut.FieldName = "MitarbeiterBankInstitut";
            this.colMitarbeiterBankInstitut.Name = "colMitarbeiterBankInstitut";
            // 
            // colMitarbeiterBankPlz
            // 
            resources.ApplyResources(this.colMitarbeiterBankPlz, "colMitarbeiterBankPlz");
            this.colMitarbeiterBankPlz.FieldName = "MitarbeiterBankPlz";
            this.colMitarbeiterBankPlz.Name = "colMitarbeiterBankPlz";
            // 
            // colMitarbeiterBankOrt
            // 
            resources.ApplyResources(this.colMitarbeiterBankOrt, "colMitarbeiterBankOrt");
            this.colMitarbeiterBankOrt.FieldName = "MitarbeiterBankOrt";
            this.colMitarbeiterBankOrt.Name = "colMitarbeiterBankOrt";
            // 
            // colFirmaKontoNr
            // 
            this.colFirmaKontoNr.FieldName = "FirmaKontoNr";
            this.colFirmaKontoNr.Name = "colFirmaKontoNr";
            resources.ApplyResources(this.colFirmaKontoNr, "colFirmaKontoNr");
            // 
            // colFirmaBankInstitut
            // 
            resources.ApplyResources(this.colFirmaBankInstitut, "colFirmaBankInstitut");
            this.colFirmaBankInstitut.FieldName = "FirmaBankInstitut";
            this.colFirmaBankInstitut.Name = "colFirmaBankInstitut";
            // 
            // colFirmaBankPlz
            // 
            resources.ApplyResources(this.colFirmaBankPlz, "colFirmaBankPlz");
            this.colFirmaBankPlz.FieldName = "FirmaBankPlz";
            this.colFirmaBankPlz.Name = "colFirmaBankPlz";
            // 
            // colFirmaBankOrt
            // 
            resources.ApplyResources(this.colFirmaBankOrt, "colFirmaBankOrt");
            this.colFirmaBankOrt.FieldName = "FirmaBankOrt";
            this.colFirmaBankOrt.Name = "colFirmaBankOrt";
            // 
            // labelControlAccountFrom
            // 
            resources.ApplyResources(this.labelControlAccountFrom, "labelControlAccountFrom");
            this.labelControlAccountFrom.Name = "labelControlAccountFrom";
            // 
            // companyAccountSelectorFrom
            // 
            this.companyAccountSelectorFrom.ErrorText = "";
            resources.ApplyResources(this.companyAccountSelectorFrom, "companyAccountSelectorFrom");
            this.companyAccountSelectorFrom.Name = "companyAccountSelectorFrom";
            this.companyAccountSelectorFrom.ReadOnly = false;
            this.companyAccountSelectorFrom.Selected = null;
            // 
            // companyAccountSelectorTo
            // 
            this.companyAccountSelectorTo.ErrorText = "";
            resources.ApplyResources(this.companyAccountSelectorTo, "companyAccountSelectorTo");
            this.companyAccountSelectorTo.Name = "companyAccountSelectorTo";
            this.companyAccountSelectorTo.ReadOnly = false;
            this.companyAccountSelectorTo.Selected = null;
            // 
            // labelControlAccountTo
            // 
            resources.ApplyResources(this.labelControlAccountTo, "labelControlAccountTo");
            this.labelControlAccountTo.Name = "labelControlAccountTo";
            // 
            // FirmakontoForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlAccountTo);
            this.Controls.Add(this.companyAccountSelectorTo);
            this.Controls.Add(this.companyAccountSelectorFrom);
            this.Controls.Add(this.labelControlAccountFrom);
            this.Controls.Add(this.gridControlPersonal);
            this.Controls.Add(this.simpleButtonCustomizeColums);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.gridRowCountControl1);
            this.Controls.Add(this.searchControl1);
            this.Controls.Add(this.simpleButtonExecute);
            this.Name = "FirmakontoForm";
            this.Load += new System.EventHandler(this.AhvForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPersonal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPersonal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
