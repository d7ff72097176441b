using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Resources = SM2.Properties.Resources;

namespace SM2.Forms {
    partial class FormulaCheckForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormulaCheckForm));
            this.gridControlFormulas = new DevExpress.XtraGrid.GridControl();
            this.gridViewFormulas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKey_Lohnart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFormula = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.simpleButtonCheck = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFormulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormulas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlFormulas
            // 
            resources.ApplyResources(this.gridControlFormulas, "gridControlFormulas");
            this.gridControlFormulas.DataSource = typeof(SM2.UIModel.LohnartFormula);
            this.gridControlFormulas.MainView = this.gridViewFormulas;
            this.gridControlFormulas.Name = "gridControlFormulas";
            this.gridControlFormulas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemImageComboBox1});
            this.gridControlFormulas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewFormulas});
            // 
            // gridViewFormulas
            // 
            this.gridViewFormulas.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridViewFormulas.ColumnPanelRowHeight = 30;
            this.gridViewFormulas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey_Lohnart,
            this.colTypeDescription,
            this.colFormula,
            this.colValid});
            this.gridViewFormulas.GridControl = this.gridControlFormulas;
            this.gridViewFormulas.GroupCount = 1;
            this.gridViewFormulas.GroupRowHeight = 25;
            this.gridViewFormulas.Name = "gridViewFormulas";
            this.gridViewFormulas.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFormulas.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridViewFormulas.OptionsBehavior.Editable = false;
            this.gridViewFormulas.OptionsBehavior.ReadOnly = true;
            this.gridViewFormulas.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewFormulas.OptionsCustomization.AllowGroup = false;
            this.gridViewFormulas.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewFormulas.OptionsCustomization.AllowSort = false;
            this.gridViewFormulas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFormulas.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewFormulas.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewFormulas.OptionsView.ShowGroupPanel = false;
            this.gridViewFormulas.OptionsView.ShowIndicator = false;
            this.gridViewFormulas.RowHeight = 20;
            this.gridViewFormulas.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colKey_Lohnart, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewFormulas.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.gridViewFormulas_CustomDrawGroupRow);
            this.gridViewFormulas.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewFormulas_RowCellStyle);
            this.gridViewFormulas.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewFormulas_CustomUnboundColumnData);
            // 
            // colKey_Lohnart
            // 
            resources.ApplyResources(this.colKey_Lohnart, "colKey_Lohnart");
            this.colKey_Lohnart.FieldName = "Key_Lohnart";
            this.colKey_Lohnart.Name = "colKey_Lohnart";
            // 
            // colTypeDescription
            // 
            resources.ApplyResources(this.colTypeDescription, "colTypeDescription");
            this.colTypeDescription.FieldName = "TypeDescription";
            this.colTypeDescription.Name = "colTypeDescription";
            // 
            // colFormula
            // 
            this.colFormula.AppearanceCell.Options.UseTextOptions = true;
            this.colFormula.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colFormula, "colFormula");
            this.colFormula.FieldName = "Formula";
            this.colFormula.Name = "colFormula";
            // 
            // colValid
            // 
            resources.ApplyResources(this.colValid, "colValid");
            this.colValid.ColumnEdit = this.repositoryItemImageComboBox1;
            this.colValid.FieldName = "colValid";
            this.colValid.Name = "colValid";
            this.colValid.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // simpleButtonCheck
            // 
            resources.ApplyResources(this.simpleButtonCheck, "simpleButtonCheck");
            this.simpleButtonCheck.Name = "simpleButtonCheck";
            this.simpleButtonCheck.Click += new System.EventHandler(this.simpleButtonCheck_Click);
            // 
            // simpleButtonClose
            // 
            resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
            this.simpleButtonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonClose.Name = "simpleButtonClose";
            this.simpleButtonClose.Click += new System.EventHandler(this.simpleButtonClose_Click);
            // 
            // FormulaCheckForm
            // 
            this.AcceptButton = this.simpleButtonCheck;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonClose;
            this.Controls.Add(this.gridControlFormulas);
            this.Controls.Add(this.simpleButtonClose);
            this.Controls.Add(this.simpleButtonCheck);
            this.Name = "FormulaCheckForm";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this.gridControlFormulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormulas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private SimpleButton simpleButtonCheck;
        private SimpleButton simpleButtonClose;
        private GridControl gridControlFormulas;
        private GridView gridViewFormulas;
        private DevExpress.XtraGrid.Columns.GridColumn colKey_Lohnart;
        private DevExpress.XtraGrid.Columns.GridColumn colTypeDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colFormula;
        private DevExpress.XtraGrid.Columns.GridColumn colValid;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
    }
}
