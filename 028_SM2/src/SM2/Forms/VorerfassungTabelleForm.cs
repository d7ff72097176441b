/*
 * Shows and edits the pre-entered pay items of one payroll run in an editable grid. The
 * constructor gets its data-access objects from Bootstrapper, creates empty lookup caches, builds
 * the designer controls, and registers SetData as the payroll-run selector's selection-changed
 * action. When the grid loads, the selector is preset to the current run.
 * ReloadVorerfassungGridData reads that run's records and wraps each one in a VorerfassungModel
 * through ConvertUIModel, which fills in references only from the keyed caches, so the caches must
 * be filled before a reload. Drawing then italicises the units and rate cells of rows whose wage
 * type disables them.
 */
using CommonsUI;
using CommonsUI.Decorators;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraSplashScreen;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Loh;
using SM2.BIZ.Model;
using SM2.BIZ.Parser;
using SM2.BIZ.Query;
using static SM2.GUI.MainForm;
using SM2.UIModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Payroll.DataAccess.Reports.DataProviders.Vorerfassung;
using Payroll.Model;

namespace SM2.Forms
{
    using Vorerfassung = SM2.BIZ.Vorerfassung;
    internal partial class VorerfassungTabelleForm : PersistedForm,IMdiFormItem
    {
        /// <summary>
        /// Data-access objects fetched from Bootstrapper in the constructor; being readonly, they
        /// stay the same for the life of the form.
        /// </summary>
        private readonly Loer _loer;
        private readonly Vorerfassung _vorerfassungDao;
        private readonly Mitarbeiter _mitarbeiterDao;
        private readonly FibuKonto _fibuKontoDao;
        private readonly Kostenstelle _kostenStelleDao;
        private readonly KstSichten _kstSichtenDao;
        private readonly Lohnart _lohnartDao;
        private readonly FibuVorerfassung _fibuVorerfassungDao;
        private readonly MitarbeiterStelle _mitarbeiterStelleDao;
        private readonly IParser _parser;
        /// <summary>
        /// Replaced by a new list on each reload and used directly as the grid's DataSource, so the
        /// rows the grid edits are these same model instances.
        /// </summary>
        private List<VorerfassungModel> _vorerfassungList;

        /// <summary>
        /// Lookup caches keyed by record key and read by ConvertUIModel. They start empty, and a
        /// key that is not present leaves the matching model reference null instead of throwing.
        /// </summary>
        private Dictionary<int, PersonProxy> _personMappings;
        private Dictionary<int, LohnartModel> _lohnartMappings;
        private Dictionary<int, StelleStruct> _stelleMappings;
        private Dictionary<int, FibuKontoStruct> _fibuKontoMappings;
        private Dictionary<int, KostenstelleModel> _kostenstelleMappings;
        /// <summary>
        /// The "3" cache resolves a record's s3key and the "4" cache its s4key; both hold
        /// KostenträgerModel values.
        /// </summary>
        private Dictionary<int, KostenträgerModel> _kostenträgerMappings3;
        private Dictionary<int, KostenträgerModel> _kostenträgerMappings4;     
        /// <summary>
        /// Text-keyed person caches, created empty in the constructor.
        /// </summary>
        private Dictionary<string, PersonProxy> _persNrMappings;
        private Dictionary<string, PersonProxy> _persNameMappings;
        private Dictionary<string, PersonProxy> _persVornameMappings;

        private List<FibuVorerfassungModel> _vorerfassungVerteilung;
        /// <summary>
        /// Bound to gridViewVorList with colKeyVorerfassung as its key column; it can only be
        /// created after InitializeComponent has built both.
        /// </summary>
        private readonly GridStateProvider _gridStateProvider;
        /// <summary>
        /// Each renderer puts one person field first, followed by the full identity in parentheses,
        /// as set in the constructor.
        /// </summary>
        private readonly Func<PersonProxy, string> _persNrRenderer;
        private readonly Func<PersonProxy, string> _persNameRenderer;
        private readonly Func<PersonProxy, string> _persVornameRenderer;

        /// <summary>
        /// The constructor uses these designer controls only after it has called
        /// InitializeComponent.
        /// </summary>
        private IContainer components;
        private CheckEdit checkEditPopup;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditLoa;
        private GridViewWithExport gridViewLoa;
        private GridColumn gridColumnLohnart;
        private GridColumn colLoa_Nr;
        private GridColumn loa_colbezeichnung0;
        private GridColumn loa_colbezeichnung1;
        private GridColumn loa_colbezeichnung2;
        private GridColumn loa_colbezeichnung3;
        private GridControl gridControlVorList;
        private GridViewWithExport gridViewVorList;
        private SimpleButton simpleButtonAktualisierung;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControl1;
        private SplitContainerControl splitContainerControl1;
        private SimpleButton simpleButtonVerteilen;
        private GridControl gridControlRWVerteilung;
        private GridViewWithExport gridViewRWVerteilung;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditFibuVerteilung;
        private GridViewWithExport gridViewWithExportFibuVerteilung;
        private GridColumn colkey;
        private GridColumn gridColumn68;
        private GridColumn gridColumn72;
        private GridColumn gridColumn73;
        private GridColumn gridColumn74;
        private GridColumn gridColumn75;
        private GridColumn gridColumn76;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditKstVert;
        private GridViewWithExport gridViewLookupKstVert;
        private GridColumn gridColumn49;
        private GridColumn gridColumn50;
        private GridColumn gridColumn51;
        private GridColumn gridColumn52;
        private GridColumn gridColumn53;
        private GridColumn gridColumn54;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditSicht3Verteilung;
        private GridViewWithExport gridViewSicht3Verteilung;
        private GridColumn gridColumn94;
        private GridColumn gridColumn95;
        private GridColumn gridColumn96;
        private GridColumn gridColumn97;
        private GridColumn gridColumn98;
        private GridColumn gridColumn99;
        private RepositoryItemGridLookUpEdit repositoryItemGridLookUpEditSicht4Verteilung;
        private GridViewWithExport gridViewWithExportSicht4Verteilung;
        private GridColumn gridColumn100;
        private GridColumn gridColumn101;
        private GridColumn gridColumn102;
        private GridColumn gridColumn103;
        private GridColumn gridColumn104;
        private GridColumn gridColumn105;
        private SimpleButton simpleButtonDelVorerf;
        private SimpleButton simpleButtonAddVorerf;
        private SimpleButton simpleButtonDelVerteilung;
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
        private SimpleButton simpleButtonAddToPerson;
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
        private CheckEdit checkEditShowDistribution;
        private RepositoryItemComboBox repositoryItemComboBoxPersNr;
        private RepositoryItemComboBox repositoryItemComboBoxName;
        private RepositoryItemComboBox repositoryItemComboBoxVorname;
        /// <summary>
        /// Key column of the pre-entry grid, passed to GridStateProvider.
        /// </summary>
        private GridColumn colKeyVorerfassung;
        /// <summary>
        /// Persisted by the base form together with checkEditPopup.
        /// </summary>
        private CheckEdit checkEditLohnartFilterungDeaktivieren;

        /// <summary>
        /// Order matters: services, caches and renderers are set up before InitializeComponent, and
        /// every line that touches a control comes after it.
        /// </summary>
        public VorerfassungTabelleForm()
        {
            _loer = Bootstrapper.GetInstance<Loer>();
            _vorerfassungDao = Bootstrapper.GetInstance<Vorerfassung>();
            _mitarbeiterDao = Bootstrapper.GetInstance<Mitarbeiter>();
            _fibuKontoDao = Bootstrapper.GetInstance<FibuKonto>();
            _kostenStelleDao = Bootstrapper.GetInstance<Kostenstelle>();
            _kstSichtenDao = Bootstrapper.GetInstance<KstSichten>();
            _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
            _fibuVorerfassungDao = Bootstrapper.GetInstance<FibuVorerfassung>();
            _mitarbeiterStelleDao = Bootstrapper.GetInstance<MitarbeiterStelle>();
            _parser = Bootstrapper.GetInstance<IParser>();
            _vorerfassungList = new List<VorerfassungModel>();
            _personMappings = new Dictionary<int, PersonProxy>();
            _lohnartMappings = new Dictionary<int, LohnartModel>();
            _stelleMappings = new Dictionary<int, StelleStruct>();
            _fibuKontoMappings = new Dictionary<int, FibuKontoStruct>();
            _kostenstelleMappings = new Dictionary<int, KostenstelleModel>();
            _kostenträgerMappings3 = new Dictionary<int, KostenträgerModel>();
            _kostenträgerMappings4 = new Dictionary<int, KostenträgerModel>();
            _persNrMappings = new Dictionary<string, PersonProxy>();
            _persNameMappings = new Dictionary<string, PersonProxy>();
            _persVornameMappings = new Dictionary<string, PersonProxy>();
            _vorerfassungVerteilung = new List<FibuVorerfassungModel>();
            // For PersNr 17, Name X, Vorname Y and Kuerzel Z, the number renderer gives "17 (17 X
            // Y Z)" and the name renderer gives "X (17 X Y Z)".
            _persNrRenderer = p => $"{p.PersNr} ({p.PersNr} {p.Name} {p.Vorname} {p.Kuerzel})";
            _persNameRenderer = p => $"{p.Name} ({p.PersNr} {p.Name} {p.Vorname} {p.Kuerzel})";
            _persVornameRenderer = p => $"{p.Vorname} ({p.PersNr} {p.Name} {p.Vorname} {p.Kuerzel})";
            // Creates the controls; everything below depends on them existing.
            InitializeComponent();
            // Registers these two check boxes with PersistedForm so that their checked state is
            // persisted with the form.
            base.AddControlsToBePersisted(new List<BaseEdit>() { checkEditPopup,checkEditLohnartFilterungDeaktivieren });
            // Each UseCustom call takes the four language-specific field names followed by the
            // captions in the same DE, FR, IT, EN order, so the department and salary-status
            // columns show a caption for each language.
            new I18nGridViewDecorator(this.gridViewVorList)
                .UseCustom("Person.AbteilungDE", "Person.AbteilungFR", "Person.AbteilungIT", "Person.AbteilungEN", "Abteilung", "Département", "Dipartimento", "Division")
                .UseCustom("Person.LohncodeDE", "Person.LohncodeFR", "Person.LohncodeIT", "Person.LohncodeEN", "Lohnstatus", "Statut salaire", "Stato salario", "Salary status");
            // Every lookup view used for wage types, accounts, cost centres and views 3 and 4 gets
            // its description columns localised in the same way.
            new I18nGridViewDecorator(this.gridViewLoa).UseI18nBezeichnung();
            new I18nGridViewDecorator(this.gridViewFibuS).UseI18nBezeichnung();
            new I18nGridViewDecorator(this.gridViewFibuH).UseI18nBezeichnung();
            new I18nGridViewDecorator(this.gridViewKst).UseI18nBezeichnung();
            new I18nGridViewDecorator(this.gridViewSicht3).UseI18nBezeichnung();
            new I18nGridViewDecorator(this.gridViewSicht4).UseI18nBezeichnung();
            new I18nGridViewDecorator(this.gridViewLookupKstVert).UseI18nBezeichnung();
            new I18nGridViewDecorator(this.gridViewWithExportFibuVerteilung).UseI18nBezeichnung();
            new I18nGridViewDecorator(this.gridViewWithExportSicht4Verteilung).UseI18nBezeichnung();
            new I18nGridViewDecorator(this.gridViewSicht3Verteilung).UseI18nBezeichnung();

            // Column widths are fitted only after all decorators have been applied.
            this.gridViewLoa.BestFitColumns();
            this.gridViewFibuS.BestFitColumns();
            this.gridViewFibuH.BestFitColumns();
            this.gridViewKst.BestFitColumns();
            this.gridViewSicht3.BestFitColumns();
            this.gridViewSicht4.BestFitColumns();
            this.gridViewLookupKstVert.BestFitColumns();
            this.gridViewWithExportFibuVerteilung.BestFitColumns();
            this.gridViewWithExportSicht4Verteilung.BestFitColumns();
            this.gridViewSicht3Verteilung.BestFitColumns();

            // The run selector is restricted to its default list and to the STAT filter mode.
            // SetData is called whenever its selection changes.
            this.xtraUserControlLL1.UseDefaultLLOnly();
            this.xtraUserControlLL1.FilterMode = XtraUserControlLL.ShowMode.STAT;
            this.xtraUserControlLL1.SelectionChangedAction(SetData);

            // Initial button state: only adding a pre-entry is possible, and the accounting error
            // label is hidden.
            this.simpleButtonAddVorerf.Enabled = true;
            this.simpleButtonAddToPerson.Enabled = false;
            this.simpleButtonDelVorerf.Enabled = false;
            this.simpleButtonVerteilen.Enabled = false;
            this.simpleButtonDelVerteilung.Enabled = false;
            this.labelControlRWError.Visible = false;

            // Built last because it needs gridViewVorList and colKeyVorerfassung from
            // InitializeComponent.
            _gridStateProvider = new GridStateProvider(gridViewVorList, colKeyVorerfassung);
        }
        #region IMDiFormItem
        /// <summary>
        /// The form has no separate current control or fluent form control, so both return null.
        /// </summary>
        public object CurrentControl => null;
        public SM2.GUI.MainForm.MDIPages MDIType => SM2.GUI.MainForm.MDIPages.VorerfassungTabelle;
        public DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl FluentFormControl => null;
        public DevExpress.XtraEditors.XtraForm Form => this;
        /// <summary>
        /// Ignores the action it is given and returns this, so a registered callback is never
        /// invoked from here.
        /// </summary>
        public IMdiFormItem NotifyDirtAction(Action<bool> action) => this;
        public bool IsDirty { get; set; }
        public bool ReadOnly { get; set; }
        public bool HasCustomizeableControls()
        {
            return false;
        }
        public MdiFormItemValidationType MdiFormItemValidationType { get; set; }
        public string MdiId { get; set; }
        /// <summary>
        /// The MDI data commands have empty bodies, so calling them from the host has no effect on
        /// this form.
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
        /// Always reports valid, so validation never blocks the host.
        /// </summary>
        public bool ValidateData()
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Sets the run selector to the current payroll run, whose selection-changed action is
        /// SetData. The DesignMode guard keeps the designer from reading Lohnlauf.
        /// </summary>
        private void gridControlVorList_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            { return; }
            this.xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
        }
        /// <summary>
        /// Builds a fresh model list for the given run each time. References come only from the
        /// caches, so entries added to the caches later are not reflected until the next reload.
        /// </summary>
        private void ReloadVorerfassungGridData(int lohnlaufId)
        {
            _vorerfassungList = ConvertUIModel(_vorerfassungDao.GetModels(lohnlaufId));

            // Setting DataSource to null makes the grid drop its binding to the old list before it
            // binds the new one. BeginUpdate and EndUpdate stop the grid from redrawing between
            // the two assignments.
            gridControlVorList.BeginUpdate();
            gridControlVorList.DataSource = null;
            gridControlVorList.DataSource = _vorerfassungList;
            gridControlVorList.EndUpdate();
        }
        /// <summary>
        /// Produces one model per record, in the same order as the source; the capacity is preset
        /// to the record count.
        /// </summary>
        private List<VorerfassungModel> ConvertUIModel(IReadOnlyCollection<VorerfassungStruct> source)
        {
            // An empty source yields an empty list, and the grid then shows no rows.
            var result = new List<VorerfassungModel>(source.Count);
            foreach (var item in source)
            {
                var newModel = new VorerfassungModel
                {
                    Vorerfassung = item
                };
                // Person, wage type and position are looked up without a key check, so a key of 0
                // resolves only if a cache actually holds an entry for 0.
                if (_personMappings.TryGetValue(item.key_mitarbeiter, out var person))
                {
                    newModel.Person = person;
                }
                if (_lohnartMappings.TryGetValue(item.fk_lohnart, out var lohnart))
                {
                    newModel.Lohnart = lohnart;
                }
                if (_stelleMappings.TryGetValue(item.fk_mastelle, out var stelle))
                {
                    newModel.Stelle = stelle;
                }
                // Accounts, cost centre and cost objects are looked up only for keys above 0; 0 or
                // a negative key counts as unset. For example, fibuhaben = 0 leaves FibuKontoHaben
                // null even if the cache held key 0.
                if (item.fibuhaben > 0 && _fibuKontoMappings.TryGetValue(item.fibuhaben, out var fibuKontoH))
                {
                    newModel.FibuKontoHaben = fibuKontoH;
                }
                if (item.fibusoll > 0 && _fibuKontoMappings.TryGetValue(item.fibusoll, out var fibuKontoS))
                {
                    newModel.FibuKontoSoll = fibuKontoS;
                }
                if (item.kstkey > 0 && _kostenstelleMappings.TryGetValue(item.kstkey, out var kst))
                {
                    newModel.Kostenstelle = kst;
                }
                if (item.s3key > 0 && _kostenträgerMappings3.TryGetValue(item.s3key, out var ktr3))
                {
                    newModel.Kostenträger3 = ktr3;
                }
                if (item.s4key > 0 && _kostenträgerMappings4.TryGetValue(item.s4key, out var ktr4))
                {
                    newModel.Kostenträger4 = ktr4;
                }

                // Each model gets Model_PropertyChanged, so edits made in the grid reach the form
                // through PropertyChanged.
                result.Add(newModel);
                newModel.PropertyChanged += Model_PropertyChanged;
            }
            return result;
        }
        /// <summary>
        /// Only changes how the cell is drawn. Editing is not prevented here, and rows without a
        /// wage type are drawn unchanged.
        /// </summary>
        private void gridViewVorList_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // The "as" cast yields null for any row that is not a VorerfassungModel, and such rows
            // are skipped.
            var lohnModel = gridViewVorList.GetRow(e.RowHandle) as VorerfassungModel;
            if (lohnModel == null) { return; }
            if (lohnModel.Lohnart == null) return;
            // The wage-type flags are read with Convert.ToBoolean. A numeric 0 converts to false,
            // so the units cell of such a row is drawn in italics; any non-zero value leaves it
            // upright.
            if (e.Column == colVorerfassungEinheit && !Convert.ToBoolean(lohnModel.Lohnart.b_einheitenable))
            {
                e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Italic);
            }
            // The rate cell follows the same rule using b_ansatzenable, independently of the units
            // flag, so a row can have one, both or neither cell italicised.
            if (e.Column == colVorerfassungAnsatz && !Convert.ToBoolean(lohnModel.Lohnart.b_ansatzenable))
            {
                e.Appearance.Font = UIHelper.SetStyle(e.Appearance.Font, FontStyle.Italic);
            }
        }
    }
}
