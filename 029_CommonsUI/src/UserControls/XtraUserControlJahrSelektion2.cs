/*
 * Offers a drop-down for picking one payroll-year record whose edit value is the whole
 * sal_firmaLohnlaufjahr object rather than a key. CustomDisplayText reduces the box text to the
 * record's jahr field. Load always fills the list with a materialized copy of the LohnLaufJahr
 * data and selects LohnLaufJahr.AktuelleLLJahr(). Each edit-value change converts the selected
 * row's jahr to a nullable int for the callback registered through SelectionChangedAction.
 * SelectionChangingAction lets a caller veto a change before it is applied, and ErrorText passes
 * validation messages straight to the inner editor.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using CommonsUI.Controllers;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using SM2.BIZ;

namespace CommonsUI.UserControls
{
    public class XtraUserControlJahrSelektion2 : UserControlBase
    {
        #region Fields

        /// <summary>
        /// Receives the selected year as a number, or null when nothing is selected; each
        /// SelectionChangedAction call replaces it.
        /// </summary>
        private Action<int?> _actionChanged;

        #endregion

        #region Properties

        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
        public DevExpress.XtraEditors.GridLookUpEdit gridLookUpEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colkey_jahr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn coljahr;
        private DevExpress.XtraGrid.Columns.GridColumn colkuerzel;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung0;
        private DevExpress.XtraGrid.Columns.GridColumn colfixiert;
        private DevExpress.XtraGrid.Columns.GridColumn coljahrfixiert_von;
        private DevExpress.XtraGrid.Columns.GridColumn coljahrfixiert_am;
        private DevExpress.XtraGrid.Columns.GridColumn colletztermonatfixiert_von;
        private GridColumn colletztermonatfixiert_am;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung1;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung2;
        private DevExpress.XtraGrid.Columns.GridColumn colbezeichnung3;
        /// <summary>
        /// Resolved from the IoC bootstrapper during field initialization, before the constructor
        /// body runs.
        /// </summary>
        private readonly LohnLaufJahr _lohnlaufJahrDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<LohnLaufJahr>();

        #endregion

        #region Construction and Initialization 

        /// <summary>
        /// InitializeComponent must run first because it creates gridLookUpEdit1 and its view,
        /// which the following lines hook to OnModified and the I18n decorator.
        /// </summary>
        public XtraUserControlJahrSelektion2()
        {
            InitializeComponent();

            //MouseScrollControllerInitalisieren
            _mouseController = new MouseScrollController(this);
            //Modified ins Control reichen
            gridLookUpEdit1.Modified += OnModified;

            //I18n
            new I18nGridViewDecorator(gridLookUpEdit1View).UseI18nBezeichnung();
        }

        public BaseEdit GetControl()
        {
            return gridLookUpEdit1;
        }

        public XtraUserControlJahrSelektion2 SelectionChangedAction(Action<int?> action)
        {
            _actionChanged = action;
            return this;
        }

        /// <summary>Runs before another year is chosen; setting Cancel keeps the current one.</summary>
        public XtraUserControlJahrSelektion2 SelectionChangingAction(Action<ChangingEventArgs> action)
        {
            // Each call adds another handler, and earlier ones stay subscribed; a null action
            // subscribes a handler that does nothing.
            gridLookUpEdit1.EditValueChanging += (sender, e) => action?.Invoke(e);
            return this;
        }

        #endregion

        #region Properties

        /// <summary>
        ///     Gibt ErrorText, wird vom ErrorProvider abgefragt
        /// </summary>
        public string ErrorText
        {
            get { return gridLookUpEdit1.ErrorText; }
            set { gridLookUpEdit1.ErrorText = value; }
        }

        #endregion

        #region Methods

        private void XtraUserControlJahrSelektion_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            // There is no AutoLoad switch here, so the list is always loaded outside the designer.
            LoadData();
        }

        /// <summary>
        ///     Lädt Daten
        /// </summary>
        public void LoadData()
        {
            // ToList materializes the rows once, so the popup works on a fixed list until LoadData
            // runs again.
            gridLookUpEdit1.Properties.DataSource = _lohnlaufJahrDao.Data().ToList();
            // Because EditValue holds row objects, Value only returns this selection when
            // AktuelleLLJahr yields a sal_firmaLohnlaufjahr; otherwise Value reads null.
            gridLookUpEdit1.EditValue = LohnLaufJahr.AktuelleLLJahr();
        }

        public void SetJahr(int jahr)
        {
            // The record from the default XPO session becomes EditValue directly, with no key
            // lookup.
            Value = _lohnlaufJahrDao.Get(DevExpress.Xpo.XpoDefault.Session,jahr);
        }

        /// <summary>
        /// Returns current selected year. May be null.
        /// </summary>
        /// <returns></returns>
        public int? GetJahr()
        {
            if (Value == null)
                return null;
            // jahr is text, so it is parsed: "2016" gives 2016, and text that is not a number
            // throws a FormatException.
            return Convert.ToInt32(Value.jahr);
        }

        /// <summary>
        ///     Vollständiges sal_lohnlaufjahr-Objekt
        /// </summary>
        public sal_firmaLohnlaufjahr Value
        {
            // Casts EditValue directly because InitializeComponent sets no ValueMember; any value
            // that is not a sal_firmaLohnlaufjahr reads as null.
            get { return gridLookUpEdit1.EditValue as sal_firmaLohnlaufjahr; }
            set { gridLookUpEdit1.EditValue = value; }
        }

        #endregion

        #region Events

        private void gridLookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            int? jahr;
            // Uses the same conversion as GetJahr, so an empty selection reaches the callback as
            // null instead of throwing.
            if (Value == null)
                jahr = null;
            else
                jahr = Convert.ToInt32(Value.jahr);
            _actionChanged?.Invoke(jahr);
        }

        #endregion

        /// <summary>
        /// Zeigt 2015 statt 2015 - 1 Jahr 2016 er GridLookup an. 
        /// </summary>
        private void gridLookUpEdit1_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            sal_firmaLohnlaufjahr data = e.Value as sal_firmaLohnlaufjahr;
            // Only row objects get their jahr text; null or other values keep the editor's default
            // text, such as NullText.
            if(data != null) e.DisplayText = data.jahr;
        }

        #region Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// No ValueMember is set, which keeps EditValue as the row object; the EditValueChanged,
        /// CustomDisplayText and Load handlers are hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControlJahrSelektion2));
            this.gridLookUpEdit1 = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkey_jahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coljahr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkuerzel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colbezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfixiert = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coljahrfixiert_von = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coljahrfixiert_am = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colletztermonatfixiert_von = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colletztermonatfixiert_am = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // gridLookUpEdit1
            // 
            resources.ApplyResources(this.gridLookUpEdit1, "gridLookUpEdit1");
            this.gridLookUpEdit1.Name = "gridLookUpEdit1";
            this.gridLookUpEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.gridLookUpEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridLookUpEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("gridLookUpEdit1.Properties.AutoHeight")));
            this.gridLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEdit1.Properties.Buttons"))))});
            this.gridLookUpEdit1.Properties.DisplayMember = "jahr";
            this.gridLookUpEdit1.Properties.NullText = resources.GetString("gridLookUpEdit1.Properties.NullText");
            this.gridLookUpEdit1.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEdit1.EditValueChanged += new System.EventHandler(this.gridLookUpEdit1_EditValueChanged);
            this.gridLookUpEdit1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEdit1_CustomDisplayText);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colkey_jahr,
            this.gridColumn1,
            this.gridColumn2,
            this.coljahr,
            this.colkuerzel,
            this.colbezeichnung0,
            this.colbezeichnung1,
            this.colbezeichnung2,
            this.colbezeichnung3,
            this.colfixiert,
            this.coljahrfixiert_von,
            this.coljahrfixiert_am,
            this.colletztermonatfixiert_von,
            this.colletztermonatfixiert_am,
            this.gridColumn3});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
            this.gridLookUpEdit1View.OptionsBehavior.ReadOnly = true;
            this.gridLookUpEdit1View.OptionsDetail.EnableMasterViewMode = false;
            this.gridLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.gridLookUpEdit1View.OptionsMenu.EnableFooterMenu = false;
            this.gridLookUpEdit1View.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridLookUpEdit1View.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridLookUpEdit1View.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsSelection.UseIndicatorForSelection = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.True;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colkey_jahr
            // 
            resources.ApplyResources(this.colkey_jahr, "colkey_jahr");
            this.colkey_jahr.FieldName = "key_jahr";
            this.colkey_jahr.Name = "colkey_jahr";
            this.colkey_jahr.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "fk_firma!";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "fk_firma!Key";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            // 
            // coljahr
            // 
            resources.ApplyResources(this.coljahr, "coljahr");
            this.coljahr.FieldName = "jahr";
            this.coljahr.Name = "coljahr";
            this.coljahr.OptionsColumn.AllowEdit = false;
            // 
            // colkuerzel
            // 
            resources.ApplyResources(this.colkuerzel, "colkuerzel");
            this.colkuerzel.FieldName = "kuerzel";
            this.colkuerzel.Name = "colkuerzel";
            this.colkuerzel.OptionsColumn.AllowEdit = false;
            // 
            // colbezeichnung0
            // 
            resources.ApplyResources(this.colbezeichnung0, "colbezeichnung0");
            this.colbezeichnung0.FieldName = "Bezeichnung0";
            this.colbezeichnung0.Name = "colbezeichnung0";
            this.colbezeichnung0.OptionsColumn.AllowEdit = false;
            // 
            // colbezeichnung1
            // 
            resources.ApplyResources(this.colbezeichnung1, "colbezeichnung1");
            this.colbezeichnung1.FieldName = "Bezeichnung1";
            this.colbezeichnung1.Name = "colbezeichnung1";
            this.colbezeichnung1.OptionsColumn.AllowEdit = false;
            // 
            // colbezeichnung2
            // 
            resources.ApplyResources(this.colbezeichnung2, "colbezeichnung2");
            this.colbezeichnung2.FieldName = "Bezeichnung2";
            this.colbezeichnung2.Name = "colbezeichnung2";
            this.colbezeichnung2.OptionsColumn.AllowEdit = false;
            // 
            // colbezeichnung3
            // 
            resources.ApplyResources(this.colbezeichnung3, "colbezeichnung3");
            this.colbezeichnung3.FieldName = "Bezeichnung3";
            this.colbezeichnung3.Name = "colbezeichnung3";
            this.colbezeichnung3.OptionsColumn.AllowEdit = false;
            // 
            // colfixiert
            // 
            this.colfixiert.FieldName = "fixiert";
            this.colfixiert.Name = "colfixiert";
            this.colfixiert.OptionsColumn.AllowEdit = false;
            // 
            // coljahrfixiert_von
            // 
            this.coljahrfixiert_von.FieldName = "jahrfixiert_von";
            this.coljahrfixiert_von.Name = "coljahrfixiert_von";
            this.coljahrfixiert_von.OptionsColumn.AllowEdit = false;
            // 
            // coljahrfixiert_am
            // 
            this.coljahrfixiert_am.FieldName = "jahrfixiert_am";
            this.coljahrfixiert_am.Name = "coljahrfixiert_am";
            this.coljahrfixiert_am.OptionsColumn.AllowEdit = false;
            // 
            // colletztermonatfixiert_von
            // 
            this.colletztermonatfixiert_von.FieldName = "letztermonatfixiert_von";
            this.colletztermonatfixiert_von.Name = "colletztermonatfixiert_von";
            this.colletztermonatfixiert_von.OptionsColumn.AllowEdit = false;
            // 
            // colletztermonatfixiert_am
            // 
            this.colletztermonatfixiert_am.FieldName = "letztermonatfixiert_am";
            this.colletztermonatfixiert_am.Name = "colletztermonatfixiert_am";
            this.colletztermonatfixiert_am.OptionsColumn.AllowEdit = false;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "key.Key_Lohnart";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            // 
            // XtraUserControlJahrSelektion
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridLookUpEdit1);
            this.Name = "XtraUserControlJahrSelektion2";
            this.Load += new System.EventHandler(this.XtraUserControlJahrSelektion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
