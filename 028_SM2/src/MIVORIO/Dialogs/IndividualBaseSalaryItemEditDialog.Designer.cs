namespace SM2.Dialogs {
	partial class IndividualBaseSalaryItemEditDialog {
		System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndividualBaseSalaryItemEditDialog));
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlBasisLohnart = new DevExpress.XtraEditors.LabelControl();
			this.searchLookUpEdit1 = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnKey = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnBezeichnung0 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnBezeichnung1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnBezeichnung2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumnBezeichnung3 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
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
			// labelControlBasisLohnart
			// 
			resources.ApplyResources(this.labelControlBasisLohnart, "labelControlBasisLohnart");
			this.labelControlBasisLohnart.Name = "labelControlBasisLohnart";
			// 
			// searchLookUpEdit1
			// 
			resources.ApplyResources(this.searchLookUpEdit1, "searchLookUpEdit1");
			this.searchLookUpEdit1.Name = "searchLookUpEdit1";
			this.searchLookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("searchLookUpEdit1.Properties.Buttons"))))});
			this.searchLookUpEdit1.Properties.NullText = resources.GetString("searchLookUpEdit1.Properties.NullText");
			this.searchLookUpEdit1.Properties.PopupView = this.searchLookUpEdit1View;
			this.searchLookUpEdit1.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.searchLookUpEdit1_CustomDisplayText);
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnKey,
			this.gridColumnBezeichnung0,
			this.gridColumnBezeichnung1,
			this.gridColumnBezeichnung2,
			this.gridColumnBezeichnung3});
			this.searchLookUpEdit1View.DetailHeight = 512;
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			// 
			// gridColumnKey
			// 
			resources.ApplyResources(this.gridColumnKey, "gridColumnKey");
			this.gridColumnKey.FieldName = "Key_Lohnart";
			this.gridColumnKey.MaxWidth = 137;
			this.gridColumnKey.MinWidth = 114;
			this.gridColumnKey.Name = "gridColumnKey";
			// 
			// gridColumnBezeichnung0
			// 
			resources.ApplyResources(this.gridColumnBezeichnung0, "gridColumnBezeichnung0");
			this.gridColumnBezeichnung0.FieldName = "Bezeichnung0";
			this.gridColumnBezeichnung0.MinWidth = 26;
			this.gridColumnBezeichnung0.Name = "gridColumnBezeichnung0";
			// 
			// gridColumnBezeichnung1
			// 
			resources.ApplyResources(this.gridColumnBezeichnung1, "gridColumnBezeichnung1");
			this.gridColumnBezeichnung1.FieldName = "Bezeichnung1";
			this.gridColumnBezeichnung1.MinWidth = 26;
			this.gridColumnBezeichnung1.Name = "gridColumnBezeichnung1";
			// 
			// gridColumnBezeichnung2
			// 
			resources.ApplyResources(this.gridColumnBezeichnung2, "gridColumnBezeichnung2");
			this.gridColumnBezeichnung2.FieldName = "Bezeichnung2";
			this.gridColumnBezeichnung2.MinWidth = 26;
			this.gridColumnBezeichnung2.Name = "gridColumnBezeichnung2";
			// 
			// gridColumnBezeichnung3
			// 
			resources.ApplyResources(this.gridColumnBezeichnung3, "gridColumnBezeichnung3");
			this.gridColumnBezeichnung3.FieldName = "Bezeichnung3";
			this.gridColumnBezeichnung3.MinWidth = 26;
			this.gridColumnBezeichnung3.Name = "gridColumnBezeichnung3";
			// 
			// IndividualBaseSalaryItemEditDialog
			// 
			this.AcceptButton = this.simpleButtonApply;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.searchLookUpEdit1);
			this.Controls.Add(this.labelControlBasisLohnart);
			this.Controls.Add(this.simpleButtonApply);
			this.Controls.Add(this.simpleButtonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.IconOptions.ShowIcon = false;
			this.Name = "IndividualBaseSalaryItemEditDialog";
			this.Load += new System.EventHandler(this.BurEditDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		DevExpress.XtraEditors.SimpleButton simpleButtonApply;
		DevExpress.XtraEditors.LabelControl labelControlBasisLohnart;
		DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit1;
		DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		DevExpress.XtraGrid.Columns.GridColumn gridColumnKey;
		DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung0;
		DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung1;
		DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung2;
		DevExpress.XtraGrid.Columns.GridColumn gridColumnBezeichnung3;
	}
}
