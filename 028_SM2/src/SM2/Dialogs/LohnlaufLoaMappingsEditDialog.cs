/*
 * Lets the user tick which Lohnarten belong to a payroll-run template and writes those ticks back
 * as mapping records. On load, a checkbox-select grid is filled from the Lohnart data, optionally
 * limited to active entries. The rows already present in Mappings are then ticked, with _isLoading
 * keeping the selection handler quiet meanwhile. Ticking a row also ticks the rows of its base
 * keys, both the individually assigned ones and fixed lists chosen by the row's obligation flags.
 * Apply compares the ticked keys with the stored mappings of Template in one transaction,
 * inserting new ones and deleting unticked ones; the caller must set Template and Mappings before
 * the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Data;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.BIZ.Mdo;
using DevExpress.Xpo;
using SM2.Forms;
using SM2.UIModel;

namespace SM2.Dialogs
{
    public class LohnlaufLoaMappingsEditDialog : XtraForm
    {
        private readonly Lohnart  _lohnartDao = Bootstrapper.GetInstance<Lohnart>();
        private readonly SpezLohnlaufLohnartMappingDao _lohnartMappingDao = Bootstrapper.GetInstance<SpezLohnlaufLohnartMappingDao>();
        private readonly LohnartIndivBasen _lohnartIndivBasenDao = Bootstrapper.GetInstance<LohnartIndivBasen>();
        /// <summary>
        /// Individually assigned bases per Lohnart key, filled once at load and read when a row
        /// gets ticked.
        /// </summary>
        private Dictionary<int, List<int>> _lohnartenBasisMapping;
        private List<LohnartModel> _lohnarten;
        private readonly MouseScrollController
            _mouseController;  // ist extra so, sonst wird der Controller nur bis zum Ende des Konstruktors gebraucht und dann vom GC geholt.
        /// <summary>
        /// True while UpdateSelection changes the selection by code, so
        /// gridViewMappings_SelectionChanged does not add base keys for those rows.
        /// </summary>
        private bool _isLoading = false;
        private System.ComponentModel.IContainer components;

        public LohnlaufLoaMappingsEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            new I18nGridViewDecorator(gridViewMappings).UseI18nBezeichnung();
        }

        /// <summary>
        /// Must be set before Apply: its Id selects which stored mappings are compared and becomes
        /// FKLohnlaufTemplate of inserted rows.
        /// </summary>
        public SpezLohnlaufTemplate Template { get; set; }

        /// <summary>
        /// Must be non-null before the form loads, because UpdateSelection searches it for each
        /// grid row to decide the initial ticks.
        /// </summary>
        public List<SpezLohnlaufLohnartMapping> Mappings { get; set; }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs apply_on_main_thread through a UIAction bound to the main form, titled with the
        /// resource text for saving the assignments.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            new UIAction(FormUtils.MainForm
                         , Properties.Resources.LohnlaufLoaMappingsEditDialog_simpleButtonApply_Click_Lohnarten_Zuweisungen_speichern
                         , apply_on_main_thread).Execute();
        }

        /// <summary>
        /// Rebuilds the grid list from the Lohnart data, dropping deleted entries and, if
        /// checkEditAktive is ticked, also those with loastatus 0 or less. A new DataSource
        /// replaces the old list, so any ticks set earlier are lost and must be reapplied by
        /// UpdateSelection.
        /// </summary>
        private void InitLoaGrid(bool reload = false)
        {
            List<sal_lohnarten> maske =  _lohnartDao.Data(false, reload).Where(x => !x.deleted).ToList(); ;
            if (this.checkEditAktive.Checked)
            {
                maske = maske.Where(x => x.loastatus > 0)
                    .ToList();
            }
            _lohnarten = maske.ConvertAll(x => new LohnartModel(x));
            // BeginDataUpdate and EndDataUpdate bracket the swap so the view refreshes once for
            // the new list.
            gridViewMappings.BeginDataUpdate();
            gridControlMappings.DataSource = _lohnarten;
            gridControlMappings.RefreshDataSource();
            gridViewMappings.EndDataUpdate();
        }

        private void BurEditDialog_Load(object sender, EventArgs e)
        {
            if (this.DesignMode)
            {
                return;
            }

            // Order matters: the grid must be filled before UpdateSelection can tick rows. The
            // base mapping is loaded afterwards, which works because _isLoading blocks the
            // selection handler while UpdateSelection runs.
            InitLoaGrid(false);
            UpdateSelection();
            _lohnartenBasisMapping = _lohnartIndivBasenDao.GetZugewieseneBasen();
        }

        private void UpdateSelection()
        {
            // 1. Durch die Chedit-aktive änderung hat sich die Liste der angezeigten Lohnarten geändert
            // 2. es können im Template aber Lohnarten enthalten sein, die in der alten Liste ausgeblendet waren

            _isLoading = true;

            // Walks visible rows by index and converts each to a row handle. A row is ticked when
            // Mappings holds its key and unticked otherwise, so the result mirrors Mappings rather
            // than any ticks the user made before. For example, if Mappings holds FKLohnart 1200,
            // only the row with Key_Lohnart 1200 ends up ticked.
            for (int i = 0; i < gridViewMappings.DataRowCount; i++)
            {
                var handle = gridViewMappings.GetRowHandle(i);
                var row = gridViewMappings.GetRow(handle);
                var model = row as LohnartModel;
                if (model != null)
                {
                    var mapping = Mappings.FirstOrDefault(x => x.FKLohnart == model.Key_Lohnart);
                    if (mapping != null)
                    {
                        gridViewMappings.SelectRow(handle);
                    }
                    else
                    {
                        gridViewMappings.UnselectRow(handle);
                    }
                }
            }

            _isLoading = false;
        }

        private List<LohnartModel> GetSelectedLohnarten()
        {
            // GetSelectedRows yields handles of ticked rows only, so a Lohnart hidden by the
            // active filter is never returned even if it is mapped.
            int[] handles = this.gridViewMappings.GetSelectedRows();
            List<LohnartModel> selectedItems = new List<LohnartModel>(handles.Length);
            selectedItems.AddRange(handles.Select(handle => (LohnartModel)gridViewMappings.GetRow(handle)));
            return selectedItems;
        }

        #region Event Handlers

        /// <summary>
        /// Turns a Lohnart's obligation flags into base keys: each true flag adds one fixed list.
        /// Keys 50000, 60000 and 70000 appear in every list, so any two flags together produce
        /// repeats, which Get hands to FilterDuplicates with the identity key.
        /// </summary>
        private class LohnartPflichtigkeiten
        {
            readonly LohnartModel _model;

            public LohnartPflichtigkeiten(LohnartModel model)
            {
                _model = model;
            }

            public List<int> Get()
            {
                var basen = new List<int>();

                // 104, 105 // AHV / ALV/   Erwerbsersatz / Arbeitgeber-Beitrag
                if (Convert.ToBoolean(_model.b_pflichtahv) || Convert.ToBoolean(_model.b_pflichtalv))
                {
                    basen.AddRange(GetAhvAlv());
                }

                // 501 // UVG
                if (Convert.ToBoolean(_model.b_pflichtsuva))
                {
                    basen.AddRange(GetUVG());
                }

                // 511, 512 // KTG
                if (Convert.ToBoolean(_model.b_pflichtktg))
                {
                    basen.AddRange(GetKTG());
                }

                // 506 // QST
                if (Convert.ToBoolean(_model.b_pflichtsteuer))
                {
                    basen.AddRange(GetQST());
                }

                // 508 // UVGZ
                if (Convert.ToBoolean(_model.b_pflichtuvgz))
                {
                    basen.AddRange(GetUVGZ());
                }

                // 514, 515, 516, 520 // BVG
                if (Convert.ToBoolean(_model.b_pflichtbvg))
                {
                    basen.AddRange(GetBVG());
                }

                return basen.FilterDuplicates(x => x);
            }

            #region Pflichtbasen

            private List<int> GetAhvAlv()
            {
                return new List<int>()
                {
                    50000, // AHV-pflichtiger Lohn
                    50100, // AVIG-pflichtiger Lohn
                    50200, // ELVG-pflichtiger Lohn
                    50230, // ELAG-pflichtiger Lohn
                    50280, // FAK-pflichtiger Lohn
                    60000, // AHV-pflichtiger Lohn Rahmenfrist
                    70000, // AHV-pflichtiger Lohn Mitarbeiter von dritten
                    91000, // AHV/AVIG-Basis L. NV
                    91100, // AVIG-Basis L. NV
                    91900, // ELAG-Basislohn
                    92800, // 13. L. NV
                    93000, // AHV/AVIG-Basis BV§
                    93100, // AVIG-Basis BV§
                    93700, // ELAG_Basislohn
                    93800,
                    93811, // Verpfl. Beiträge
                    95000, // Arbeitergeberbeiträge AHV/AVIG
                    95001, // Arbeitergeberbeiträge AVIG
                    95200, // Arbeitergeberbeiträge ELVG
                    95201, // Arbeitergeberbeiträge ELAG
                    96800, // AN-Beitrag AHV/AVIG
                    96801, // AN-Beitrag AVIG
                    96802, // AN-Beitrag ELVG
                    96803, // AN-Beitrag ELAG
                    96804, // AN-Beitrag
                    96805, // Lohnausgleichskassenbeitrag
                    96806, // AG-Beitrag ELAG
                    96807, // AG-Beitrag AVIG
                    96808, // AG-Beitrag AHV/AVIG
                    96809, // AG-Beitrag ELVG
                    96810, // ELVG-Arbeitgeberbeitrag I
                    96811, // ELVG-Arbeitgeberbeitrag II
                    96812, // ELVG-Arbeitnehmerbeitrag
                    96813, // ELAG-Arbeitnehmerbeitrag
                    96814, // ELAG-Selbständigerwerbende AHV
                    96815, // ELVG-Selbständigerwerbende AHV
                    96816, // ELAG-Arbeitgeberbeitrag
                    96817, // ELAG-Arbeitgeberbeitrag I
                    96818, // ELAG-Arbeitgeberbeitrag II
                    96819, // AHV/IV/EO/AVIG-Beitrag
                    96820, // AN-Beitrag AHV/AVIG
                    96821, // AHV/IV/EO/AVIG-Beitrag Mitarbeiter von dritten
                    96822, // AN-Beitrag AN-Beitrag AHV/AVIG von dritten
                    96823, // FAK-Ausgleichskasse
                    96824, // FAK-Kantonale Beihilfe
                    96960 // Ausgleichskasse Durchführung
                };
            }

            private List<int> GetUVG()
            {
                return new List<int>()
                {
                    50000, // AHV-pflichtiger Lohn
                    50300, // UVG-pflichtiger Lohn
                    60000, // AHV-pflichtiger Lohn Rahmenfrist
                    70000, // AHV-pflichtiger Lohn Mitarbeiter von dritten
                    91500, // UVG-Basislohn
                    93900, // UVG Basislohn BV§
                    95500, // Verpfl. Beiträge AHV -Beitragspflichtiger
                    95501, // Verpfl. UVG-Beiträge
                    95510 // Beitragsfreier
                };
            }

            private List<int> GetKTG()
            {
                return new List<int>()
                {
                    50000, // AHV-pflichtiger Lohn
                    50500, // KTG-pflichtiger LOhn
                    50520, // KTG-pflichtiger Lohn z.L. AHV
                    60000, // AHV-pflichtiger Lohn Rahmenfrist
                    70000, // AHV-pflichtiger Lohn Mitarbeiter von dritten
                    91600, // KTG-Basislohn
                    94000, // KTG- Basislohn z.L. AHV
                    94001, // KTG Basislohn Heimarbeit
                    94005, // KTG Basislohn Heimarbeit z.L. AHV
                    95800, // Verpfl. Beiträge AHV -Beitragspflichtiger
                    95810 // Verpfl. Beiträge AHV -Beitragspflichtiger
                };
            }

            private List<int> GetQST()
            {
                return new List<int>()
                {
                    50000, // AHV-pflichtiger Lohn
                    50720, // QSt-Wochen- oder Taglohn
                    50730, // QSt-Max. für 1 Monat
                    50740, // QSt-pflichtiger RAV-Lohn
                    50741, // QST-pflichtiger Verfügbarkeitslohn
                    50750, // QST-pflichtiger SUVA-Lohn
                    50751, // QST-pflichtige SUVA-Rente
                    50752, // QST SUVA Leistungen ohne QST für 1 Monat
                    50760, // QST-pflichtiger Invaliden-Mehrverdienst
                    50770, // QST-pfl. Einkauf in Vorsorgeeinr. bis 31.12.2013
                    60000, // AHV-pflichtiger Lohn Rahmenfrist
                    70000, // AHV-pflichtiger Lohn Mitarbeiter von dritten
                    91950, // QSt-Einkaufsbetrag aus Vorjahr
                    92000, // QSt-Basisbetrag aus AHV-pfl.-Lohn
                    92050, // QST-mtl.-pfl.-Lohn-Basis
                    100300, // Reise- und Spesenersatz
                    100400, // Vergütung für Auslagen (pauschal)
                    100600, // Trinkgelder
                    100700, // Besondere Prämien, Gratifikationen
                    100710, // Besondere Gratifikationen, Sonderzulagen ohne BSV-Beiträge
                    100720, // Mehrwert bei verbilligter Abgabe
                    100725, // Mehrwert bei verbilligter Abgabe, der Steuererklärung überlassen
                    100730, // Sonstige Vergütungen mit Charakter von Toleranzwerten
                    100740, // Netto-Zulage für Rückerstattung von Beiträgen
                    100760, // Egg. Vergütungen, Rückvergütungen
                    100770, // Naturalersatz
                    100780, // Arbeitnehmerbeteiligung bei geldwerten Leistungen
                    100790, // Übernahme von QSt- und/oder SV-Beiträgen des AN
                    100800, // Mutterschaftsentschädigung
                    100810, // Vergütungen für Todesfall
                    100820, // Haftungspauschalen
                    100840, // Sonstige Vergütungen für Arbeitsleistung im der Steuererklärung überlassen
                    100850, // Art. 38 MWST-Ersatzsteuerbetrag
                    100900 // Rahmen eines Arbeitsverhältnisses
                };
            }

            private List<int> GetUVGZ()
            {
                return new List<int>()
                {
                    50000, // AHV-pflichtiger Lohn
                    50400, // UVGZ-pflichtiger Lohn
                    50410, // UVGZ-pflichtiger Lohn z.L.AHV
                    60000, // AHV-pflichtiger Lohn Rahmenfrist
                    70000, // AHV-pflichtiger Lohn Mitarbeiter von dritten
                    91550, // UVGZ-Basislohn
                    93905, // UVGZ Basislohn z.L. AHV
                    93906, // UVGZ. Basislohn z.L. AHV
                    93910, // UVGZ Basislohn BV§
                    95820, // Verpfl. Beiträge UVGZ -Beitragspflichtiger
                    95830 // Verpfl. Beiträge UVGZ -Beitragspflichtiger
                };
            }

            private List<int> GetBVG()
            {
                return new List<int>()
                {
                    50000, // AHV-pflichtiger Lohn
                    50600, // BVG-pflichtiger Lohn
                    50610, // BVG-pflichtiger Lohn
                    60000, // AHV-pflichtiger Lohn Rahmenfrist
                    70000, // AHV-pflichtiger Lohn Mitarbeiter von dritten
                    91400, // BVG-pflichtiger Lohn
                    95401, // Beitragsanteil BV-Spar
                    95410 // BVG Beitrag
                };
            }

            #endregion
        }

        /// <summary>
        /// Toggling the active filter rebuilds the grid and then ticks again from Mappings, since
        /// the rebuild drops all ticks.
        /// </summary>
        private void checkEditAktive_CheckedChanged(object sender, EventArgs e)
        {
            InitLoaGrid();
            UpdateSelection();
        }

        private void gridViewMappings_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (_isLoading)
            {
                return;
            }

            // Only a newly ticked row adds bases; unticking a row leaves its base rows ticked.
            if (e.Action == CollectionChangeAction.Add)
            {
                using (new WaitCursor())
                {
                    // ControllerRow is the handle of the row just ticked.
                    var model = ((LohnartModel)gridViewMappings.GetRow(e.ControllerRow));

                    var basen = new List<int>();
                    // A key absent from the individual mapping, or one mapped to an empty list,
                    // adds no individual bases, and only the flag-derived ones are used.
                    if (_lohnartenBasisMapping.TryGetValue(model.Key_Lohnart, out var mappingBasen)
                        && mappingBasen.IsNotNullOrEmpty())
                    {
                        basen.AddRange(mappingBasen);
                    }

                    basen.AddRange(new LohnartPflichtigkeiten(model).Get());

                    basen.FilterDuplicates(x => x);
                    SelectKeys(basen);
                }
            }
        }

        /// <summary>
        /// Ticks every visible row whose key is in basen and never unticks one, so earlier ticks
        /// remain. Keys whose rows are hidden by the active filter are skipped.
        /// </summary>
        private void SelectKeys(ICollection<int> basen)
        {
            for (int i = 0; i < gridViewMappings.DataRowCount; i++)
            {
                var handle = gridViewMappings.GetRowHandle(i);
                var row = gridViewMappings.GetRow(handle) as LohnartModel;
                if (row != null && basen.Contains(row.Key_Lohnart))
                {
                    gridViewMappings.SelectRow(handle);
                }
            }
        }

        #endregion

        #region Dispose

        protected override void Dispose(bool disposing)
        {
            // components is checked for null because InitializeComponent does not create it.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        #endregion

        /// <summary>
        /// Sets up the grid as a checkbox multi-select view with read-only, non-filterable columns,
        /// so row ticks are the only input. Apply and Cancel are wired as the form's accept and
        /// cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LohnlaufLoaMappingsEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlMappings = new DevExpress.XtraGrid.GridControl();
            this.gridViewMappings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKey_Lohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.checkEditAktive = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMappings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // gridControlMappings
            // 
            resources.ApplyResources(this.gridControlMappings, "gridControlMappings");
            this.gridControlMappings.DataSource = typeof(SM2.BIZ.Model.LohnartModel);
            this.gridControlMappings.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlMappings.EmbeddedNavigator.Margin")));
            this.gridControlMappings.MainView = this.gridViewMappings;
            this.gridControlMappings.Name = "gridControlMappings";
            this.gridControlMappings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMappings});
            // 
            // gridViewMappings
            // 
            this.gridViewMappings.ColumnPanelRowHeight = 51;
            this.gridViewMappings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey_Lohnart,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3});
            this.gridViewMappings.DetailHeight = 512;
            this.gridViewMappings.GridControl = this.gridControlMappings;
            this.gridViewMappings.Name = "gridViewMappings";
            this.gridViewMappings.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridViewMappings.OptionsFilter.AllowFilterEditor = false;
            this.gridViewMappings.OptionsSelection.MultiSelect = true;
            this.gridViewMappings.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewMappings.OptionsView.ShowGroupPanel = false;
            this.gridViewMappings.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewMappings.OptionsView.ShowIndicator = false;
            this.gridViewMappings.RowHeight = 37;
            this.gridViewMappings.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewMappings_SelectionChanged);
            // 
            // colKey_Lohnart
            // 
            resources.ApplyResources(this.colKey_Lohnart, "colKey_Lohnart");
            this.colKey_Lohnart.FieldName = "Key_Lohnart";
            this.colKey_Lohnart.MaxWidth = 106;
            this.colKey_Lohnart.MinWidth = 26;
            this.colKey_Lohnart.Name = "colKey_Lohnart";
            this.colKey_Lohnart.OptionsColumn.AllowEdit = false;
            this.colKey_Lohnart.OptionsColumn.ReadOnly = true;
            this.colKey_Lohnart.OptionsFilter.AllowAutoFilter = false;
            this.colKey_Lohnart.OptionsFilter.AllowFilter = false;
            // 
            // colbezeichnung0
            // 
            this.colbezeichnung0.FieldName = "Bezeichnung0";
            this.colbezeichnung0.MinWidth = 26;
            this.colbezeichnung0.Name = "colbezeichnung0";
            this.colbezeichnung0.OptionsColumn.AllowEdit = false;
            this.colbezeichnung0.OptionsColumn.ReadOnly = true;
            this.colbezeichnung0.OptionsFilter.AllowAutoFilter = false;
            this.colbezeichnung0.OptionsFilter.AllowFilter = false;
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            // 
            // colbezeichnung1
            // 
            this.colbezeichnung1.FieldName = "Bezeichnung1";
            this.colbezeichnung1.MinWidth = 26;
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            this.colbezeichnung1.OptionsColumn.ReadOnly = true;
            this.colbezeichnung1.OptionsFilter.AllowAutoFilter = false;
            this.colbezeichnung1.OptionsFilter.AllowFilter = false;
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            // 
            // colbezeichnung2
            // 
            this.colbezeichnung2.FieldName = "Bezeichnung2";
            this.colbezeichnung2.MinWidth = 26;
            this.colbezeichnung2.Name = "colbezeichnung2";
            this.colbezeichnung2.OptionsColumn.AllowEdit = false;
            this.colbezeichnung2.OptionsColumn.ReadOnly = true;
            this.colbezeichnung2.OptionsFilter.AllowAutoFilter = false;
            this.colbezeichnung2.OptionsFilter.AllowFilter = false;
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            // 
            // colbezeichnung3
            // 
            this.colbezeichnung3.FieldName = "Bezeichnung3";
            this.colbezeichnung3.MinWidth = 26;
            this.colbezeichnung3.Name = "colbezeichnung3";
            this.colbezeichnung3.OptionsColumn.AllowEdit = false;
            this.colbezeichnung3.OptionsColumn.ReadOnly = true;
            this.colbezeichnung3.OptionsFilter.AllowAutoFilter = false;
            this.colbezeichnung3.OptionsFilter.AllowFilter = false;
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            // 
            // checkEditAktive
            // 
            resources.ApplyResources(this.checkEditAktive, "checkEditAktive");
            this.checkEditAktive.Name = "checkEditAktive";
            this.checkEditAktive.Properties.Caption = resources.GetString("checkEditAktive.Properties.Caption");
            this.checkEditAktive.CheckedChanged += new System.EventHandler(this.checkEditAktive_CheckedChanged);
            // 
            // LohnlaufLoaMappingsEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.checkEditAktive);
            this.Controls.Add(this.gridControlMappings);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "LohnlaufLoaMappingsEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMappings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAktive.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls, assigned in InitializeComponent and used by the handlers
        /// above.
        /// </summary>
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private DevExpress.XtraGrid.GridControl gridControlMappings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMappings;
        private DevExpress.XtraGrid.Columns.GridColumn colKey_Lohnart;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        private DevExpress.XtraEditors.CheckEdit checkEditAktive;

        #region action methods for UI actions

        /// <summary>
        /// Sets DialogResult to OK first; on a modal form this closes the dialog once the handler
        /// returns. The ticked keys are read here, before the transaction starts.
        /// </summary>
        private void apply_on_main_thread(UIActionArgs args)
        {
            DialogResult = DialogResult.OK;
            var selectedLohnarten = GetSelectedLohnarten();

            int templateId = this.Template.Id;
            // Taken once, so every row inserted by this apply gets the same timestamp and user.
            var now = DateTime.Now;
            var user = SessionManager.Current.LoggedInUser.Loginname;
            var selectedLohnartedIds = selectedLohnarten.Select(x => x.Key_Lohnart).ToList();
            // Inserts and deletes run in one delegate given a single session. The second argument
            // maps a caught exception to a ManagedException.
            BizHelper.ExecuteInOneSeparateTransaction(session =>
            {
                var mappings = _lohnartMappingDao.GetMappings(session, templateId);

                // Keys that are ticked but not yet stored become new mapping rows. Except gives
                // set semantics, so a key is added at most once.
                var selectedKeyMappings = selectedLohnartedIds.Except(mappings.Select(x => x.FKLohnart)).ToList()
                    .ConvertAll(x => new SpezLohnlaufLohnartMapping()
                    {
                        FKLohnart = x, FKLohnlaufTemplate = templateId
                        , Insertdate = now, Insertuser = user
                    });
                _lohnartMappingDao.Save(session, selectedKeyMappings);

                // Stored keys that are no longer ticked are deleted by Id. For example, stored
                // {100, 200} and ticked {200, 300} insert 300 and delete 100. Because hidden rows
                // cannot be ticked, a stored mapping whose row is hidden by the active filter also
                // lands here.
                var toDelete = mappings.Select(x => x.FKLohnart).Except(selectedLohnartedIds).ToList();
                // Limits the deletions to mappings whose FKLohnlaufTemplate equals this template's
                // Id.
                var mappingsToDelete = mappings.Where(x => x.FKLohnlaufTemplate == templateId && toDelete.Contains(x.FKLohnart)).ToList();
                foreach (var x in mappingsToDelete)
                {
                    _lohnartMappingDao.Delete(session, x.Id);
                }

            }, ex => new Commons.Exceptions.ManagedException(ex), true);
        }

        #endregion
    }
}
