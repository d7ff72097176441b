/*
 * Drives a DevExpress payroll pre-entry screen with two grids: the entry list and, when enabled in
 * the configuration, a distribution grid beside it. The constructor builds the designer controls
 * and then restores or seeds each grid's per-user layout. It also localizes the lookup grids, sets
 * the starting toolbar button states and passes selection changes of the payroll-run selector to
 * SetData. On grid load and on each activation, configuration flags are read again and decide
 * whether the distribution panel is shown. ReloadVorerfassungGridData rebinds the entry grid to
 * freshly converted rows and puts back the saved grid state; it relies on _gridStateProvider,
 * which is set last in the constructor.
 */
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using CommonsUI.Forms;
using CommonsUI.UserControls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Service;
using SM2.BIZ.Util;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.UIModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Collections.Concurrent;
using System.Windows.Forms;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Parser;
using ISqlConnection = Payroll.DataAccess.ISqlConnection;
using Timer = System.Windows.Forms.Timer;

namespace SM2.Forms.Vorerfassung
{
    internal partial class VorerfassungTabelleForm : XtraForm, IMdiFormItem, ILayoutRestoreable
    {
        /// <summary>
        /// Per-user layout controllers for the entry grid and the distribution grid, keyed by the
        /// login name. They stay null until InitGridStateControllers runs from the constructor, and
        /// RestoreDefault relies on both being set.
        /// </summary>
        private GridViewStateController _gridViewVorerfassungStateController;
        private GridViewStateController _gridViewDistributionStateController;

        /// <summary>
        /// Configuration switches refreshed by UpdateOptions. A missing config model or a null
        /// value passes null to Convert.ToBoolean, which yields false, so each feature stays off
        /// unless it is configured.
        /// </summary>
        private bool _lohnartFilterungActive;
        private bool _distributionActive;

        /// <summary>
        /// Saves and restores the entry grid's view state using colKeyVorerfassung as the row key.
        /// It is assigned at the very end of the constructor, so a reload must not run before
        /// construction finishes.
        /// </summary>
        private readonly GridStateProvider _gridStateProvider;
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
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
        private LabelControl labelControlRWError;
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

        /// <summary>
        /// Services are resolved in field initializers, which run before the constructor body, so
        /// they already exist when InitializeComponent and the later setup steps run.
        /// </summary>
        readonly Loer _loer = Bootstrapper.GetInstance<Loer>();
        readonly SM2.BIZ.Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<SM2.BIZ.Vorerfassung>();
        readonly Mitarbeiter _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
        readonly FibuKonto _fibuKontoDao = Bootstrapper.GetInstance<FibuKonto>();
        readonly Kostenstelle _kostenStelleDao = Bootstrapper.GetInstance<Kostenstelle>();
        readonly KstSichten _kstSichtenDao = Bootstrapper.GetInstance<KstSichten>();
        readonly Lohnart _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        readonly FibuVorerfassung _fibuVorerfassungDao = Bootstrapper.GetInstance<FibuVorerfassung>();
        readonly IConfigDao _configDao = Bootstrapper.GetInstance<IConfigDao>();
        readonly Jahr _jahrDao = Bootstrapper.GetInstance<Jahr>();
        readonly EmployeeSalaryPositionCache _employeeSalaryPositionCache = Bootstrapper.GetInstance<EmployeeSalaryPositionCache>();
        readonly MitarbeiterStelle _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
        readonly IParser _parser = Bootstrapper.GetInstance<IParser>();

        /// <summary>
        /// Backing list of the entry grid. ReloadVorerfassungGridData replaces it with a new
        /// instance, so any reference held elsewhere goes stale after a reload.
        /// </summary>
        List<VorerfassungModel> _vorerfassungList = new List<VorerfassungModel>();

        /// <summary>
        /// Int-keyed caches of people, salary items, positions, accounts, cost centres and the two
        /// further views used by the grids' lookups.
        /// </summary>
        Dictionary<int, PersonProxy> _personMappings = new Dictionary<int, PersonProxy>();
        Dictionary<int, LohnartModel> _lohnartMappings = new Dictionary<int, LohnartModel>();
        Dictionary<int, StelleStruct> _stelleMappings = new Dictionary<int, StelleStruct>();
        Dictionary<int, FibuKontoStruct> _fibuKontoMappings = new Dictionary<int, FibuKontoStruct>();
        Dictionary<int, KostenstelleModel> _kostenstelleMappings = new Dictionary<int, KostenstelleModel>();
        Dictionary<int, KostenträgerModel> _kostenträgerMappings3 = new Dictionary<int, KostenträgerModel>();
        Dictionary<int, KostenträgerModel> _kostenträgerMappings4 = new Dictionary<int, KostenträgerModel>();

        /// <summary>
        /// String-keyed person lookups that sit beside the three renderers below, one dictionary
        /// per rendered field.
        /// </summary>
        Dictionary<string, PersonProxy> _persNrMappings = new Dictionary<string, PersonProxy>();
        Dictionary<string, PersonProxy> _persNameMappings = new Dictionary<string, PersonProxy>();
        Dictionary<string, PersonProxy> _persVornameMappings = new Dictionary<string, PersonProxy>();

        List<FibuVorerfassungModel> _vorerfassungVerteilung = new List<FibuVorerfassungModel>();

        /// <summary>
        /// Each renderer puts one field first and then the full identity in brackets, so the text
        /// stays unique even when names repeat. For PersNr 7, Name Alpha, Vorname Beta and Kuerzel
        /// AB, the results are "7 (7 Alpha Beta AB)", "Alpha (7 Alpha Beta AB)" and "Beta (7 Alpha
        /// Beta AB)".
        /// </summary>
        readonly Func<PersonProxy, string> _persNrRenderer = p => $"{p.PersNr} ({p.PersNr} {p.Name} {p.Vorname} {p.Kuerzel})";
        readonly Func<PersonProxy, string> _persNameRenderer = p => $"{p.Name} ({p.PersNr} {p.Name} {p.Vorname} {p.Kuerzel})";
        readonly Func<PersonProxy, string> _persVornameRenderer = p => $"{p.Vorname} ({p.PersNr} {p.Name} {p.Vorname} {p.Kuerzel})";

        public VorerfassungTabelleForm()
        {
            // Must come first, because every later step touches controls that the designer code
            // creates.
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // Restores or seeds the saved grid layouts before the localizing decorators and
            // best-fit run on the lookup views.
            InitGridStateControllers();

            // Every lookup view, both for the entry grid and for the distribution grid, shows the
            // description column in the user's language.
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
            // Binds the row counter to the entry grid so that it follows that grid's rows.
            gridRowCountControl1.Client(gridControlVorList);

            // Column widths are fitted after localization, so they match the localized captions
            // that are actually shown.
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

            // The run selector offers only default runs, filtered to open ones; any change of
            // selection calls SetData.
            xtraUserControlLL1.UseDefaultLLOnly();
            xtraUserControlLL1.FilterMode = XtraUserControlLL.ShowMode.Offen;
            xtraUserControlLL1.SelectionChangedAction(SetData);

            barButtonItemNew.Enabled = true;
            barButtonItemAddPerson.Enabled = true;
            barButtonItemDelete.Enabled = false;

            // Import is allowed only while the year of the selected run has no calculation data.
            // This check runs once here, with whatever value the selector holds during
            // construction.
            barButtonItemImport.Enabled = !Jahr.HatBerechnungsdaten(xtraUserControlLL1.GetValue());//abhängig von Berechnungsdaten im Jahr

            // The distribution buttons start disabled and the distribution error label starts
            // hidden.
            barButtonItemAddDistribution.Enabled = false;
            barButtonItemDelDistribution.Enabled = false;
            labelControlRWError.Visible = false;

            _gridStateProvider = new GridStateProvider(gridViewVorList, colKeyVorerfassung);
            // This overrides the earlier assignment, so adding a person starts disabled.
            barButtonItemAddPerson.Enabled = false;
        }

        /// <summary>
        /// When no default layout is stored yet, the entry grid first gets four-language captions
        /// for the department and salary-status columns, and that decorated layout is then stored
        /// as the default. When a default exists, the saved layout is restored instead, and it
        /// carries its own captions. The distribution grid follows the same path but gets no custom
        /// captions.
        /// </summary>
        private void InitGridStateControllers()
        {
            _gridViewVorerfassungStateController = new GridViewStateController(SessionManager.Current.LoggedInUser.Loginname, gridControlVorList);
            if (!_gridViewVorerfassungStateController.HasDefaultStateStored())
            {
                new I18nGridViewDecorator(gridViewVorList)
                    .UseCustom("Person.AbteilungDE", "Person.AbteilungFR", "Person.AbteilungIT", "Person.AbteilungEN", "Abteilung", "Département", "Dipartimento", "Department")
                    .UseCustom("Person.LohncodeDE", "Person.LohncodeFR", "Person.LohncodeIT", "Person.LohncodeEN", "Lohnstatus", "Statut salaire", "Stato salario", "Salary status");
                _gridViewVorerfassungStateController.StoreDefault(false);
            }
            else
            {
                _gridViewVorerfassungStateController.Restore();
            }

            _gridViewDistributionStateController = new GridViewStateController(SessionManager.Current.LoggedInUser.Loginname, gridControlRWVerteilung);

            if (!_gridViewDistributionStateController.HasDefaultStateStored())
            {
                _gridViewDistributionStateController.StoreDefault(false);
            }
            else
            {
                _gridViewDistributionStateController.Restore();
            }
        }

        /// <summary>
        /// Resets both grids to the default layouts stored in InitGridStateControllers, discarding
        /// the user's changes to column order, width and similar settings.
        /// </summary>
        public void RestoreDefault()
        {
            _gridViewVorerfassungStateController.RestoreDefault();
            _gridViewDistributionStateController.RestoreDefault();
        }

        /// <summary>
        /// Sets up the page header from the form's text and icon and copies the form's scroll
        /// minimum onto the inner scroll panel. It then calls UpdateOptions so that configuration
        /// changes made elsewhere take effect each time the page is activated.
        /// </summary>
        public void OnActivated(ClientAppCtx ctx)
        {
            pageTitleControl1.Title(Text)
                .ContextTitle(Resources.VorerfassungTabelleForm_OnActivated_Verarbeitungen)
                .Image(IconOptions.SvgImage)
                .Decorate();
            xtraScrollableControl1.AutoScrollMinSize = AutoScrollMinSize;
            UpdateOptions();
        }

        /// <summary>
        /// The form exposes no current control and no fluent form control.
        /// </summary>
        public object CurrentControl => null;

        public MainFormPageController.MDIPages MDIType => MainFormPageController.MDIPages.VorerfassungTabelle;

        public FluentDesignFormControl FluentFormControl => null;

        /// <summary>
        /// The callback is ignored, so dirty-state changes are never reported; returning this keeps
        /// calls chainable.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action)
        {
            return this;
        }

        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }

        public string MdiId { get; set; }

        /// <summary>
        /// The data lifecycle hooks do nothing here, and the grids work through their own handlers
        /// and toolbar buttons.
        /// </summary>
        public void NewData()
        {
        }

        public void SaveData()
        {
        }

        public void LoadData()
        {
        }

        public void UndoData()
        {
        }

        public void DeleteData()
        {
        }

        /// <summary>
        /// Validation always succeeds, so leaving the page is never blocked by this form.
        /// </summary>
        public bool ValidateData()
        {
            return true;
        }

        public XtraForm Form => this;

        public bool IsDirty { get; set; }

        public bool ReadOnly { get; set; }

        /// <summary>
        /// Skipped in the designer so that no service or database call runs at design time. At
        /// runtime it preselects the current payroll run and then applies the configuration
        /// switches.
        /// </summary>
        private void gridControlVorList_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);

            UpdateOptions();
        }

        /// <summary>
        /// With distribution active, both split panels are shown. Otherwise only Panel1 with the
        /// entry grid is visible, and the distribution grid is hidden but still exists.
        /// </summary>
        private void UpdateOptions()
        {
            _lohnartFilterungActive = Convert.ToBoolean(_configDao.GetModel(ConfigKeys.ActivateVorerfassungSalaryItemFilter)?.Value);
            _distributionActive = Convert.ToBoolean(_configDao.GetModel(ConfigKeys.ActivateVorerfassungDistribution)?.Value);
            splitContainerControl1.PanelVisibility = _distributionActive ? SplitPanelVisibility.Both : SplitPanelVisibility.Panel1;
        }

        /// <summary>
        /// Lohndaten aus des DB holen und zuweisen.
        /// </summary>
        private void ReloadVorerfassungGridData(int lohnlaufId)
        {
            // Loads the models for the given payroll run and converts them into UI rows; the
            // result becomes the new backing list.
            _vorerfassungList = ConvertUIModel(_vorerfassungDao.GetModels(lohnlaufId));
            // BeginUpdate suppresses repainting while the data source is swapped. Clearing the
            // source first makes the grid drop its old binding before it binds the new list.
            gridControlVorList.BeginUpdate();
            gridControlVorList.DataSource = null;
            gridControlVorList.DataSource = _vorerfassungList;
            gridControlVorList.EndUpdate();
            // Runs after EndUpdate, once the new rows are in the view, so the saved state can be
            // matched through the key column.
            _gridStateProvider.RestoreState();
        }
    }
}
