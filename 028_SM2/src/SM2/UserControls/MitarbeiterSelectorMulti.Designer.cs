namespace SM2.UserControls
{
    partial class MitarbeiterSelectorMulti
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MitarbeiterSelectorMulti));
            this.popupContainerEdit1 = new DevExpress.XtraEditors.PopupContainerEdit();
            this.popupMultiEmployeeSelector = new DevExpress.XtraEditors.PopupContainerControl();
            this.dateEditYear = new DevExpress.XtraEditors.DateEdit();
            this.radioGroupFilter = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlEmployees = new DevExpress.XtraGrid.GridControl();
            this.gridViewEmployees = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnPersNr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLastname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnGender = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMultiEmployeeSelector)).BeginInit();
            this.popupMultiEmployeeSelector.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYear.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployees)).BeginInit();
            this.SuspendLayout();
            // 
            // popupContainerEdit1
            // 
            resources.ApplyResources(this.popupContainerEdit1, "popupContainerEdit1");
            this.popupContainerEdit1.Name = "popupContainerEdit1";
            this.popupContainerEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("popupContainerEdit1.Properties.Buttons"))))});
            this.popupContainerEdit1.Properties.PopupControl = this.popupMultiEmployeeSelector;
            this.popupContainerEdit1.QueryDisplayText += new DevExpress.XtraEditors.Controls.QueryDisplayTextEventHandler(this.popupContainerEdit1_QueryDisplayText);
            this.popupContainerEdit1.QueryCloseUp += new System.ComponentModel.CancelEventHandler(this.popupContainerEdit1_QueryCloseUp);
            // 
            // popupMultiEmployeeSelector
            // 
            resources.ApplyResources(this.popupMultiEmployeeSelector, "popupMultiEmployeeSelector");
            this.popupMultiEmployeeSelector.Controls.Add(this.dateEditYear);
            this.popupMultiEmployeeSelector.Controls.Add(this.radioGroupFilter);
            this.popupMultiEmployeeSelector.Controls.Add(this.simpleButtonClose);
            this.popupMultiEmployeeSelector.Controls.Add(this.gridControlEmployees);
            this.popupMultiEmployeeSelector.Name = "popupMultiEmployeeSelector";
            // 
            // dateEditYear
            // 
            resources.ApplyResources(this.dateEditYear, "dateEditYear");
            this.dateEditYear.Name = "dateEditYear";
            this.dateEditYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditYear.Properties.Buttons"))))});
            this.dateEditYear.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditYear.Properties.CalendarTimeProperties.Buttons"))))});
            this.dateEditYear.Properties.MaskSettings.Set("mask", "yyyy");
            this.dateEditYear.Properties.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("dateEditYear.Properties.UseMaskAsDisplayFormat")));
            this.dateEditYear.Properties.VistaCalendarViewStyle = DevExpress.XtraEditors.VistaCalendarViewStyle.CenturyView;
            this.dateEditYear.EditValueChanged += new System.EventHandler(this.dateEditYear_EditValueChanged);
            // 
            // radioGroupFilter
            // 
            resources.ApplyResources(this.radioGroupFilter, "radioGroupFilter");
            this.radioGroupFilter.Name = "radioGroupFilter";
            this.radioGroupFilter.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroupFilter.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupFilter.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupFilter.Properties.Columns = 1;
            this.radioGroupFilter.Properties.FlowLayoutItemHorzIndent = 20;
            this.radioGroupFilter.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupFilter.Properties.Items"), resources.GetString("radioGroupFilter.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupFilter.Properties.Items2"), resources.GetString("radioGroupFilter.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupFilter.Properties.Items4"), resources.GetString("radioGroupFilter.Properties.Items5"))});
            this.radioGroupFilter.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioGroupFilter.Properties.ItemVertAlignment = DevExpress.XtraEditors.RadioItemVertAlignment.Center;
            this.radioGroupFilter.SelectedIndexChanged += new System.EventHandler(this.radioGroupFilter_SelectedIndexChanged);
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // gridControlEmployees
            // 
            resources.ApplyResources(this.gridControlEmployees, "gridControlEmployees");
            this.gridControlEmployees.MainView = this.gridViewEmployees;
            this.gridControlEmployees.Name = "gridControlEmployees";
            this.gridControlEmployees.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmployees});
            // 
            // gridViewEmployees
            // 
            this.gridViewEmployees.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnPersNr,
            this.gridColumnLastname,
            this.gridColumnFirstName,
            this.gridColumnGender});
            this.gridViewEmployees.GridControl = this.gridControlEmployees;
            this.gridViewEmployees.Name = "gridViewEmployees";
            this.gridViewEmployees.OptionsBehavior.Editable = false;
            this.gridViewEmployees.OptionsBehavior.ReadOnly = true;
            this.gridViewEmployees.OptionsCustomization.AllowGroup = false;
            this.gridViewEmployees.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewEmployees.OptionsDetail.ShowDetailTabs = false;
            this.gridViewEmployees.OptionsDetail.SmartDetailExpand = false;
            this.gridViewEmployees.OptionsFind.AlwaysVisible = true;
            this.gridViewEmployees.OptionsMenu.EnableColumnMenu = false;
            this.gridViewEmployees.OptionsMenu.EnableFooterMenu = false;
            this.gridViewEmployees.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewEmployees.OptionsSelection.MultiSelect = true;
            this.gridViewEmployees.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridViewEmployees.OptionsSelection.ShowCheckBoxSelectorInColumnHeader = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewEmployees.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewEmployees.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewEmployees.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewEmployees.OptionsView.ShowGroupPanel = false;
            this.gridViewEmployees.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewEmployees.OptionsView.ShowIndicator = false;
            this.gridViewEmployees.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // gridColumnPersNr
            // 
            resources.ApplyResources(this.gridColumnPersNr, "gridColumnPersNr");
            this.gridColumnPersNr.FieldName = "PersNr";
            this.gridColumnPersNr.Name = "gridColumnPersNr";
            // 
            // gridColumnLastname
            // 
            resources.ApplyResources(this.gridColumnLastname, "gridColumnLastname");
            this.gridColumnLastname.FieldName = "Name";
            this.gridColumnLastname.Name = "gridColumnLastname";
            // 
            // gridColumnFirstName
            // 
            resources.ApplyResources(this.gridColumnFirstName, "gridColumnFirstName");
            this.gridColumnFirstName.FieldName = "Vorname";
            this.gridColumnFirstName.Name = "gridColumnFirstName";
            // 
            // gridColumnGender
            // 
            resources.ApplyResources(this.gridColumnGender, "gridColumnGender");
            this.gridColumnGender.FieldName = "Geschlecht";
            this.gridColumnGender.Name = "gridColumnGender";
            // 
            // MitarbeiterSelectorMulti
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupMultiEmployeeSelector);
            this.Controls.Add(this.popupContainerEdit1);
            this.Name = "MitarbeiterSelectorMulti";
            this.Load += new System.EventHandler(this.MitarbeiterSelectorMulti_Load);
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMultiEmployeeSelector)).EndInit();
            this.popupMultiEmployeeSelector.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYear.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmployees)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private DevExpress.XtraEditors.PopupContainerEdit popupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupMultiEmployeeSelector;
        private DevExpress.XtraGrid.GridControl gridControlEmployees;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmployees;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPersNr;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLastname;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnFirstName;
        private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnGender;
        private DevExpress.XtraEditors.RadioGroup radioGroupFilter;
        private DevExpress.XtraEditors.DateEdit dateEditYear;
    }
}
