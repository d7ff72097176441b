namespace SM2.Forms.SalaryCycleFix.Pages
{
	partial class SalaryCycleFixPage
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalaryCycleFixPage));
			this.simpleButtonFix = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonClose = new DevExpress.XtraEditors.SimpleButton();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.gridControlDurchfuehren = new DevExpress.XtraGrid.GridControl();
			this.gridViewDurchFuehren = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMeldung2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colChecked2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.gridStatus = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemPictureEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
			((System.ComponentModel.ISupportInitialize)(this.gridControlDurchfuehren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDurchFuehren)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonFix
			// 
			resources.ApplyResources(this.simpleButtonFix, "simpleButtonFix");
			this.simpleButtonFix.Name = "simpleButtonFix";
			this.simpleButtonFix.Click += new System.EventHandler(this.simpleButtonFix_Click);
			// 
			// simpleButtonClose
			// 
			resources.ApplyResources(this.simpleButtonClose, "simpleButtonClose");
			this.simpleButtonClose.Name = "simpleButtonClose";
			// 
			// labelControl1
			// 
			this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
			this.labelControl1.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// gridControlDurchfuehren
			// 
			resources.ApplyResources(this.gridControlDurchfuehren, "gridControlDurchfuehren");
			// 
			// gridControlDurchfuehren.EmbeddedNavigator
			// 
			this.gridControlDurchfuehren.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlDurchfuehren.EmbeddedNavigator.Margin")));
			this.gridControlDurchfuehren.MainView = this.gridViewDurchFuehren;
			this.gridControlDurchfuehren.Name = "gridControlDurchfuehren";
			this.gridControlDurchfuehren.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemPictureEdit2});
			this.gridControlDurchfuehren.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDurchFuehren});
			// 
			// gridViewDurchFuehren
			// 
			this.gridViewDurchFuehren.Appearance.ViewCaption.Options.UseTextOptions = true;
			this.gridViewDurchFuehren.Appearance.ViewCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.gridViewDurchFuehren.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.colMeldung2,
            this.colChecked2,
            this.gridStatus});
			this.gridViewDurchFuehren.DetailHeight = 512;
			this.gridViewDurchFuehren.GridControl = this.gridControlDurchfuehren;
			this.gridViewDurchFuehren.Name = "gridViewDurchFuehren";
			this.gridViewDurchFuehren.OptionsCustomization.AllowGroup = false;
			this.gridViewDurchFuehren.OptionsEditForm.PopupEditFormWidth = 914;
			this.gridViewDurchFuehren.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridViewDurchFuehren.OptionsSelection.EnableAppearanceFocusedRow = false;
			this.gridViewDurchFuehren.OptionsSelection.UseIndicatorForSelection = false;
			this.gridViewDurchFuehren.OptionsView.ShowColumnHeaders = false;
			this.gridViewDurchFuehren.OptionsView.ShowGroupPanel = false;
			this.gridViewDurchFuehren.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridViewDurchFuehren.OptionsView.ShowIndicator = false;
			this.gridViewDurchFuehren.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumn1
			// 
			resources.ApplyResources(this.gridColumn1, "gridColumn1");
			this.gridColumn1.FieldName = "Key";
			this.gridColumn1.MinWidth = 26;
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			// 
			// colMeldung2
			// 
			resources.ApplyResources(this.colMeldung2, "colMeldung2");
			this.colMeldung2.FieldName = "Bezeichnung";
			this.colMeldung2.MinWidth = 26;
			this.colMeldung2.Name = "colMeldung2";
			this.colMeldung2.OptionsColumn.AllowEdit = false;
			// 
			// colChecked2
			// 
			this.colChecked2.ColumnEdit = this.repositoryItemCheckEdit2;
			resources.ApplyResources(this.colChecked2, "colChecked2");
			this.colChecked2.FieldName = "Checked";
			this.colChecked2.MinWidth = 26;
			this.colChecked2.Name = "colChecked2";
			this.colChecked2.OptionsColumn.AllowEdit = false;
			// 
			// repositoryItemCheckEdit2
			// 
			resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// gridStatus
			// 
			resources.ApplyResources(this.gridStatus, "gridStatus");
			this.gridStatus.ColumnEdit = this.repositoryItemPictureEdit2;
			this.gridStatus.FieldName = "Status";
			this.gridStatus.MinWidth = 26;
			this.gridStatus.Name = "gridStatus";
			this.gridStatus.OptionsColumn.AllowEdit = false;
			this.gridStatus.UnboundExpression = "[Checked]";
			this.gridStatus.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			// 
			// repositoryItemPictureEdit2
			// 
			this.repositoryItemPictureEdit2.Name = "repositoryItemPictureEdit2";
			this.repositoryItemPictureEdit2.SvgImageSize = new System.Drawing.Size(20, 20);
			// 
			// progressBarControl
			// 
			resources.ApplyResources(this.progressBarControl, "progressBarControl");
			this.progressBarControl.Name = "progressBarControl";
			this.progressBarControl.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			// 
			// SalaryCycleFixPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.progressBarControl);
			this.Controls.Add(this.gridControlDurchfuehren);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.simpleButtonClose);
			this.Controls.Add(this.simpleButtonFix);
			this.Name = "SalaryCycleFixPage";
			((System.ComponentModel.ISupportInitialize)(this.gridControlDurchfuehren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewDurchFuehren)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraEditors.SimpleButton simpleButtonFix;
		private DevExpress.XtraEditors.SimpleButton simpleButtonClose;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraGrid.GridControl gridControlDurchfuehren;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewDurchFuehren;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn colMeldung2;
		private DevExpress.XtraGrid.Columns.GridColumn colChecked2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn gridStatus;
		private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit2;
		private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
	}
}
