/*
 * Shows and edits the payroll items entered in advance for one payroll run, with an optional
 * second grid for the distribution across ledger accounts and cost centres. The run chooser
 * (xtraUserControlLL1) is set to the current run when the main grid loads, and each change of
 * selection calls SetData. ReloadVorerfassungGridData fetches a run's items, converts them to UI
 * models and rebinds the main grid, then restores that grid's row state. Two config flags are read
 * again on every load and activation; one of them decides whether the distribution panel is
 * visible. Each grid has a layout controller that stores a default layout once and restores the
 * saved layout at construction, and RestoreDefault resets both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Parser;
using SM2.BIZ.Service;
using SM2.BIZ.Util;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.UIModel;
using LohnartModel = SM2.BIZ.Model.LohnartModel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using CommonsUI.Decorators;
using Commons.API;
using Payroll.DataAccess.Reports.DataProviders.Vorerfassung;
using VorerfassungModel = SM2.UIModel.VorerfassungModel;

namespace SM2.Forms.Vorerfassung
{
    internal partial class VorerfassungTabelleForm : XtraForm, IMdiFormItem, ILayoutRestoreable
    {
        /// <summary>
        /// Built in the constructor from the main view and its key column, and used after every
        /// rebind of the main grid, so a reload relies on the constructor having finished.
        /// </summary>
        private readonly GridStateProvider _gridStateProvider;

        /// <summary>
        /// Both controllers are created in InitGridStateControllers, which the constructor calls
        /// before RestoreDefault or any layout handling can reach them.
        /// </summary>
        private GridViewStateController _gridViewVorerfassungStateController;
        private GridViewStateController _gridViewDistributionStateController;

        /// <summary>
        /// Refreshed from configuration by UpdateOptions; a missing entry or a value that is not a
        /// boolean leaves it false.
        /// </summary>
        private bool _lohnartFilterungActive;
        /// <summary>
        /// Refreshed by UpdateOptions and decides whether the distribution grid's panel is shown
        /// next to the entry grid.
        /// </summary>
        private bool _distributionActive;

        /// <summary>
        /// Created with this form in the constructor right after the controls exist, and kept for
        /// the form's lifetime.
        /// </summary>
        private readonly MouseScrollController _mouseController;

        private CheckEdit checkEditPopup;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditLoa;
        private GridView gridViewLoa;
        private GridColumn gridColumnLohnart;
        private GridColumn colLoa_Nr;
        private GridColumn loa_colbezeichnung0;
        private GridColumn loa_colbezeichnung1;
        private GridColumn loa_colbezeichnung2;
        private GridColumn loa_colbezeichnung3;
        private GridControl gridControlVorList;
        private GridView gridViewVorList;
        private SimpleButton simpleButtonAktualisierung;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControl1;
        private SplitContainerControl splitContainerControl1;
        private GridControl gridControlRWVerteilung;
        private GridView gridViewRWVerteilung;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditFibuVerteilung;
        private GridView gridViewWithExportFibuVerteilung;
        private GridColumn colkey;
        private GridColumn gridColumn68;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private GridColumn gridColumn75;
        private GridColumn gridColumn76;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditKstVert;
        private GridView gridViewLookupKstVert;
        private GridColumn gridColumn49;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditSicht3Verteilung;
        private GridView gridViewSicht3Verteilung;
        private GridColumn gridColumn94;
        private GridColumn gridColumn95;
        private GridColumn gridColumn96;
        private GridColumn gridColumn97;
        private GridColumn gridColumn98;
        private GridColumn gridColumn99;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditSicht4Verteilung;
        private GridView gridViewWithExportSicht4Verteilung;
        private GridColumn gridColumn100;
        private GridColumn gridColumn101;
        private GridColumn gridColumn102;
        private GridColumn gridColumn103;
        private GridColumn gridColumn104;
        private GridColumn gridColumn105;
        private SearchControl searchControl1;
        private SimpleButton simpleButtonColumnAuswahlVorerf;
        private SimpleButton simpleButtonColumnChooserVert;
        private GridColumn colVorerfassungPersonPersNr;
        private GridColumn colVorerfassungPersonName;
        private GridColumn colVorerfassungPersonVorname;
        private GridColumn colVorerfassungLohnart;
        private GridColumn colVorerfassungEinheit;
        private GridColumn colVorerfassungAnsatz;
        private GridColumn colVorerfassungBezeichnung;
        private GridColumn colVorerfassungZusatzzeile;
        private GridColumn colVorerfassungEinheit0;
        private GridColumn colVorerfassungAnsatz0;
        private GridColumn colVorerfassungZusatzzeile0;
        private RepositoryItemCheckEdit repositoryItemCheckEditEinheit0;
        private RepositoryItemCheckEdit repositoryItemCheckEditAnsatz0;
        private RepositoryItemCheckEdit repositoryItemCheckEditZusatz0;
        private GridColumn colVorerfassungVon;
        private RepositoryItemDateEdit repositoryItemDateEditVon;
        private GridColumn colVorerfassungBis;
        private RepositoryItemDateEdit repositoryItemDateEditBis;
        private GridColumn colVorerfassungVortragenBis;
        private RepositoryItemDateEdit repositoryItemDateEditVortragenBis;
        private GridColumn colVorerfassungLohnstatusDE;
        private GridColumn colVorerfassungArbeitsort;
        private GridColumn colVorerfassungAbteilungDE;
        private GridColumn colVorerfassungPensum;
        private GridColumn colVorerfassungLohnstatusFR;
        private GridColumn colVorerfassungLohnstatusIT;
        private GridColumn colVorerfassungLohnstatusEN;
        private GridColumn colVorerfassungArbeitsortPlz;
        private GridColumn colVorerfassungAbteilungFR;
        private GridColumn colVorerfassungAbteilungIT;
        private GridColumn colVorerfassungAbteilungEN;
        private GridColumn colVerteilungMenge;
        private GridColumn colVerteilungStamm;
        private GridColumn colVerteilungFibuSoll;
        private GridColumn colVerteilungFibuHaben;
        private GridColumn colVerteilungKst;
        private GridColumn colVerteilungSicht3;
        private GridColumn colVerteilungSicht4;
        private RepositoryItemCheckEdit repositoryItemCheckEditStamm;
        private GridColumn colVorerfassungFibuH;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditFibuS;
        private GridView gridViewFibuS;
        private GridColumn colVorerfassungFibuS;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditFibuH;
        private GridView gridViewFibuH;
        private GridColumn colVorerfassungKst;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditKst;
        private GridView gridViewKst;
        private GridColumn colVorerfassungSicht3;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditSicht;
        private GridView gridViewSicht3;
        private GridColumn colVorerfassungSicht4;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditSicht4;
        private GridView gridViewSicht4;
        private GridColumn colFibuHKontonr;
        private GridColumn colFibuHBezeichnungDE;
        private GridColumn colFibuHBezeichnungFR;
        private GridColumn colFibuHBezeichnungIT;
        private GridColumn colFibuHBezeichnungEN;
        private GridColumn colfibuskontonr;
        private GridColumn colFibuSBezeichnungDE;
        private GridColumn colFibuSBezeichnungFR;
        private GridColumn colFibuSBezeichnungIT;
        private GridColumn colFibuSBezeichnungEN;
        private GridColumn colKstKstNr;
        private GridColumn colKstBezeichnungDE;
        private GridColumn colKstBezeichnungFR;
        private GridColumn colKstBezeichnungIT;
        private GridColumn colKstBezeichnungEN;
        private GridColumn colSicht3Nr;
        private GridColumn colSicht3BezeichnungDE;
        private GridColumn colSicht3BezeichnungFR;
        private GridColumn colSicht3BezeichnungIT;
        private GridColumn colSicht3BezeichnungEN;
        private GridColumn colSicht4Nr;
        private GridColumn colSicht4BezeichnungDE;
        private GridColumn colSicht4BezeichnungFR;
        private GridColumn colSicht4BezeichnungIT;
        private GridColumn colSicht4BezeichnungEN;
        private GridColumn colVerteilungLohnart;
        private LabelControl labelControlTitle;
        private RepositoryItemSpinEdit repositoryItemSpinEditMenge;
        private RepositoryItemComboBox repositoryItemComboBoxPersNr;
        private RepositoryItemComboBox repositoryItemComboBoxName;
        private RepositoryItemComboBox repositoryItemComboBoxVorname;
        private GridColumn colKeyVorerfassung;
        private BarManager barManager1;
        private Bar bar2;
        private StandaloneBarDockControl standaloneBarDockControl1;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private BarButtonItem barButtonItemNew;
        private BarButtonItem barButtonItemAddPerson;
        private BarButtonItem barButtonItemDelete;
        private SeparatorControl separatorControl1;
        private SimpleButton simpleButton1;
        private Bar bar1;
        private GridRowCountControl gridRowCountControl1;
        private StandaloneBarDockControl standaloneBarDockControl2;
        private Bar bar3;
        private BarButtonItem barButtonItemAddDistribution;
        private BarButtonItem barButtonItemDelDistribution;
        private SeparatorControl separatorControl2;
        private GridColumn gridColumnFibuFreeText;
        private BarButtonItem barButtonItemImport;
        private RepositoryItemTextEdit repositoryItemTextEditFreeFibuText;
        private PageTitleControl pageTitleControl1;
        private XtraScrollableControl xtraScrollableControl1;
        private BarButtonItem barButtonItemDownloadTemplate;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private LabelControl labelControlRWError;

        /// <summary>
        /// These field initializers run before the constructor body, so every service is resolved
        /// from the Bootstrapper before InitializeComponent builds the controls.
        /// </summary>
        private readonly Loer _loer = SM2.BIZ.ioc.Bootstrapper.GetInstance<Loer>();
        private readonly SM2.BIZ.Vorerfassung _vorerfassungDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Vorerfassung>();
        private readonly Mitarbeiter _mitarbeiterDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<Mitarbeiter>();
        private readonly SM2.BIZ.FibuKonto _fibuKontoDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.FibuKonto>();
        private readonly Kostenstelle _kostenStelleDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Kostenstelle>();
        private readonly KstSichten _kstSichtenDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.KstSichten>();
        private readonly Lohnart _lohnartDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Lohnart>();
        private readonly FibuVorerfassung _fibuVorerfassungDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.FibuVorerfassung>();
        private readonly IConfigDao _configDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<IConfigDao>();
        private readonly SM2.BIZ.Jahr _jahrDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Jahr>();
        private readonly EmployeeSalaryPositionCache _employeeSalaryPositionCache = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Service.EmployeeSalaryPositionCache>();
        private readonly MitarbeiterStelle _mitarbeiterStelleDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.MitarbeiterStelle>();
        private readonly IParser _parser = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Parser.IParser>();

        /// <summary>
        /// The main grid is bound to this exact list instance, and a reload replaces it with a new
        /// list, so any reassignment must be followed by rebinding the grid, as
        /// ReloadVorerfassungGridData does.
        /// </summary>
        private List<VorerfassungModel> _vorerfassungList = new List<VorerfassungModel>();

        private Dictionary<int, PersonProxy> _personMappings = new Dictionary<int, PersonProxy>();
        private Dictionary<int, LohnartModel> _lohnartMappings = new Dictionary<int, LohnartModel>();
        private Dictionary<int, StelleStruct> _stelleMappings = new Dictionary<int, StelleStruct>();
        private Dictionary<int, FibuKontoStruct> _fibuKontoMappings = new Dictionary<int, FibuKontoStruct>();
        private Dictionary<int, KostenstelleModel> _kostenstelleMappings = new Dictionary<int, KostenstelleModel>();
        private Dictionary<int, KostenträgerModel> _kostenträgerMappings3 = new Dictionary<int, KostenträgerModel>();
        private Dictionary<int, KostenträgerModel> _kostenträgerMappings4 = new Dictionary<int, KostenträgerModel>();
        /// <summary>
        /// Unlike the int-keyed tables above, these three are keyed by string, one for each of the
        /// three person fields the renderers below lead with.
        /// </summary>
        private Dictionary<string, PersonProxy> _persNrMappings = new Dictionary<string, PersonProxy>();
        private Dictionary<string, PersonProxy> _persNameMappings = new Dictionary<string, PersonProxy>();
        private Dictionary<string, PersonProxy> _persVornameMappings = new Dictionary<string, PersonProxy>();

        private List<FibuVorerfassungModel> _vorerfassungVerteilung = new List<FibuVorerfassungModel>();

        /// <summary>
        /// Each renderer puts its own field first and then all four identifying fields in
        /// parentheses; a person with PersNr 1001, Name Muster, Vorname Anna and Kuerzel AM gives
        /// "1001 (1001 Muster Anna AM)" here and "Muster (1001 Muster Anna AM)" from the name
        /// renderer.
        /// </summary>
        private readonly Func<PersonProxy, string> _persNrRenderer = (p) => $"{p.PersNr} ({p.PersNr} {p.Name} {p.Vorname} {p.Kuerzel})";
        private readonly Func<PersonProxy, string> _persNameRenderer = (p) => $"{p.Name} ({p.PersNr} {p.Name} {p.Vorname} {p.Kuerzel})";
        private readonly Func<PersonProxy, string> _persVornameRenderer = (p) => $"{p.Vorname} ({p.PersNr} {p.Name} {p.Vorname} {p.Kuerzel})";

        /// <summary>
        /// The order matters: controls must exist before the layout controllers capture them, and
        /// the layout is stored and restored before the lookup views are decorated and best-fitted.
        /// </summary>
        public VorerfassungTabelleForm()
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);

            // Runs before the lookup decorators and BestFitColumns calls below, so the stored
            // default reflects the designer layout plus only the main view's decorator.
            InitGridStateControllers();

            // display loac value translations for lohnart bezeichnung
            new I18nGridViewDecorator(gridViewLoa).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridViewFibuS).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridViewFibuH).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridViewKst).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridViewSicht3).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridViewSicht4).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridViewLookupKstVert).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridViewWithExportFibuVerteilung).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridViewWithExportSicht4Verteilung).UseI18nBezeichnung();
            new I18nGridViewDecorator(gridViewSicht3Verteilung).UseI18nBezeichnung();

            // record count
            gridRowCountControl1.Client(gridControlVorList);

            // tune size
            gridViewLoa.BestFitColumns();
            gridViewFibuS.BestFitColumns();
            gridViewFibuH.BestFitColumns();
            gridViewKst.BestFitColumns();
            gridViewSicht3.BestFitColumns();
            gridViewSicht4.BestFitColumns();
            gridViewLookupKstVert.BestFitColumns();
            gridViewWithExportFibuVerteilung.BestFitColumns();
            gridViewWithExportSicht4Verteilung.BestFitColumns();
            gridViewSicht3Verteilung.BestFitColumns();

            // setup LL user control
            xtraUserControlLL1.UseDefaultLLOnly();
            xtraUserControlLL1.FilterMode = XtraUserControlLL.ShowMode.DefaultOnly;
            // From here on every change of the selected run calls the form's SetData.
            xtraUserControlLL1.SelectionChangedAction(SetData);

            // setup toolbars
            barButtonItemNew.Enabled = true;
            barButtonItemAddPerson.Enabled = true;
            barButtonItemDelete.Enabled = false;
            // Evaluated once, with whatever value the run chooser holds at construction time; the
            // button is enabled only when Jahr.HatBerechnungsdaten returns false for that value.
            barButtonItemImport.Enabled = !Jahr.HatBerechnungsdaten(xtraUserControlLL1.GetValue());
            // The distribution buttons and the delete button start disabled, and the error label
            // starts hidden.
            barButtonItemAddDistribution.Enabled = false;
            barButtonItemDelDistribution.Enabled = false;
            labelControlRWError.Visible = false;

            // Must be created before the first ReloadVorerfassungGridData, which calls
            // RestoreState on it.
            _gridStateProvider = new GridStateProvider(gridViewVorList, colKeyVorerfassung);

            // export grid via excel
            new CommonsUI.Decorators.GridExportDecorator(FormUtils.MainForm, gridViewVorList);
            new CommonsUI.Decorators.GridExportDecorator(FormUtils.MainForm, gridViewRWVerteilung);

            // Overrides the earlier assignment, so the add-person button starts disabled.
            barButtonItemAddPerson.Enabled = false;
        }

        private void InitGridStateControllers()
        {
            // Each controller is tied to the current session and to one grid control, so layouts
            // are kept per grid.
            _gridViewVorerfassungStateController = new GridViewStateController(SessionManager.Current, gridControlVorList);
            // Applied before the default is stored, so the stored default already includes the
            // translated department and wage-code display.
            new I18nGridViewDecorator(gridViewVorList).UseI18nPersonAbteilung().UseI18nPersonLohncode();

            // A default is stored only when none exists, so RestoreDefault always has a layout to
            // return to, and an existing default is never overwritten here.
            if (!_gridViewVorerfassungStateController.HasDefaultStateStored())
            {
                _gridViewVorerfassungStateController.StoreDefault();
            }

            // Applies the saved layout on top of the freshly built grid; the distribution grid
            // below follows the same store-once-then-restore pattern.
            _gridViewVorerfassungStateController.Restore();

            _gridViewDistributionStateController = new GridViewStateController(SessionManager.Current, gridControlRWVerteilung);

            if (!_gridViewDistributionStateController.HasDefaultStateStored())
            {
                _gridViewDistributionStateController.StoreDefault();
            }

            _gridViewDistributionStateController.Restore();
        }

        /// <summary>
        /// Wiederherstellen der Layouts.
        /// </summary>
        public void RestoreDefault()
        {
            // Resets both grids, entry and distribution, together; neither is reset on its own.
            _gridViewVorerfassungStateController.RestoreDefault();
            _gridViewDistributionStateController.RestoreDefault();
        }

        /// <summary>
        /// Called each time the page is activated; it refreshes the run list and rereads the
        /// options so configuration changes made elsewhere take effect without reopening the form.
        /// </summary>
        public void OnActivated(IClientCtx ctx)
        {
            pageTitleControl1.Title(Text).ContextTitle(Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen).Image(IconOptions.SvgImage).Decorate();
            // Copies the form's own minimum scroll size to the inner scrollable control so the
            // content can scroll there.
            xtraScrollableControl1.AutoScrollMinSize = AutoScrollMinSize;

            xtraUserControlLL1.RefreshData();
            UpdateOptions();
        }

        /// <summary>
        /// Current user control
        /// </summary>
        public object CurrentControl => null;

        /// <summary>
        /// mdi type
        /// </summary>
        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.VorerfassungTabelle;

        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => null;

        /// <summary>
        /// The callback is ignored and the form itself is returned, so callers can chain calls but
        /// are never told about changes.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }

        public string MdiId { get; set; }

        /// <summary>
        /// These data operations do nothing and ValidateData always returns true, so save, load,
        /// undo, delete and validate calls from the host have no effect on this form.
        /// </summary>
        public void NewData() { }

        public void SaveData() { }

        public void LoadData() { }

        public void UndoData() { }

        public void DeleteData() { }

        public bool ValidateData()
        {
            return true;
        }

        public XtraForm Form => this;

        public bool IsDirty { get; set; }

        public bool ReadOnly { get; set; }

        private void gridControlVorList_Load(object sender, EventArgs e)
        {
            // Skips runtime work in the designer, where no session or current run is available.
            if (DesignMode)
            {
                return;
            }

            // Preselects the current payroll run in the chooser before the options are read.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);

            UpdateOptions();
        }

        private void UpdateOptions()
        {
            // A missing config entry gives null through the null-conditional access, which ToBool
            // maps to false.
            _lohnartFilterungActive = ToBool(_configDao.GetModel(ConfigKeys.ActivateVorerfassungSalaryItemFilter)?.Value);
            _distributionActive = ToBool(_configDao.GetModel(ConfigKeys.ActivateVorerfassungDistribution)?.Value);

            // With distribution off only Panel1, the entry grid, stays visible; the distribution
            // grid's panel is hidden.
            splitContainerControl1.PanelVisibility = _distributionActive ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Never throws: an empty value returns false, and Convert.ToBoolean accepts only "True" or
        /// "False" in any letter case, so a value such as "1" or "yes" raises a FormatException
        /// that is caught and also gives false.
        /// </summary>
        private static bool ToBool(string value)
        {
            if (value.IsNullOrEmpty())
            {
                return false;
            }

            try
            {
                return Convert.ToBoolean(value);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the items for the given run id and converts them to UI models before binding, so
        /// the grid always shows the converted list rather than the models from the data store.
        /// </summary>
        private void ReloadVorerfassungGridData(int lohnlaufId)
        {
            _vorerfassungList = ConvertUIModel(_vorerfassungDao.GetModels(lohnlaufId));

            // change data source
            gridControlVorList.BeginUpdate();
            gridControlVorList.DataSource = null;
            gridControlVorList.DataSource = _vorerfassungList;
            gridControlVorList.EndUpdate();

            // Runs after EndUpdate, once the new rows exist; the provider was built with the key
            // column, so the state is reapplied to rows as they are after the rebind.
            _gridStateProvider.RestoreState();
        }
    }
}
