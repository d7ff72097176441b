namespace SM2.Dialogs.Hilfstabellen
{
	partial class BankenstammEditDialog
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BankenstammEditDialog));
			this.labelControlInsttut = new DevExpress.XtraEditors.LabelControl();
			this.textEditInstitut = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlBcNr = new DevExpress.XtraEditors.LabelControl();
			this.textEditBCNr = new DevExpress.XtraEditors.TextEdit();
			this.labelControlSwift = new DevExpress.XtraEditors.LabelControl();
			this.textEditSwift = new DevExpress.XtraEditors.TextEdit();
			this.labelControlSic = new DevExpress.XtraEditors.LabelControl();
			this.labelControlAdresse = new DevExpress.XtraEditors.LabelControl();
			this.textEditAdresse = new DevExpress.XtraEditors.TextEdit();
			this.labelControlOrt = new DevExpress.XtraEditors.LabelControl();
			this.labelControlHausNr = new DevExpress.XtraEditors.LabelControl();
			this.textEditHausNr = new DevExpress.XtraEditors.TextEdit();
			this.labelControlPLZ = new DevExpress.XtraEditors.LabelControl();
			this.textEditPlz = new DevExpress.XtraEditors.TextEdit();
			this.labelControlOrtschaft = new DevExpress.XtraEditors.LabelControl();
			this.textEditOrt = new DevExpress.XtraEditors.TextEdit();
			this.labelControlLand = new DevExpress.XtraEditors.LabelControl();
			this.gridLookUpEditLand = new DevExpress.XtraEditors.GridLookUpEdit();
			this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnLand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.textEditSic = new DevExpress.XtraEditors.TextEdit();
			this.labelControlAdrTitle = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditSicTeilnahme = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditEurSicTeilnahme = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.textEditInstitut.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBCNr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSwift.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditAdresse.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPlz.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOrt.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLand.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSic.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSicTeilnahme.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEurSicTeilnahme.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControlInsttut
			// 
			resources.ApplyResources(this.labelControlInsttut, "labelControlInsttut");
			this.labelControlInsttut.Name = "labelControlInsttut";
			// 
			// textEditInstitut
			// 
			resources.ApplyResources(this.textEditInstitut, "textEditInstitut");
			this.textEditInstitut.Name = "textEditInstitut";
			this.textEditInstitut.Properties.MaxLength = 60;
			// 
			// simpleButtonCancel
			// 
			resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.ImageOptions.ImageKey = resources.GetString("simpleButtonCancel.ImageOptions.ImageKey");
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
			// 
			// simpleButtonApply
			// 
			resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
			this.simpleButtonApply.ImageOptions.ImageKey = resources.GetString("simpleButtonApply.ImageOptions.ImageKey");
			this.simpleButtonApply.Name = "simpleButtonApply";
			this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
			// 
			// labelControlBcNr
			// 
			resources.ApplyResources(this.labelControlBcNr, "labelControlBcNr");
			this.labelControlBcNr.Name = "labelControlBcNr";
			// 
			// textEditBCNr
			// 
			resources.ApplyResources(this.textEditBCNr, "textEditBCNr");
			this.textEditBCNr.Name = "textEditBCNr";
			this.textEditBCNr.Properties.MaxLength = 20;
			// 
			// labelControlSwift
			// 
			resources.ApplyResources(this.labelControlSwift, "labelControlSwift");
			this.labelControlSwift.Name = "labelControlSwift";
			// 
			// textEditSwift
			// 
			resources.ApplyResources(this.textEditSwift, "textEditSwift");
			this.textEditSwift.Name = "textEditSwift";
			this.textEditSwift.Properties.MaxLength = 20;
			// 
			// labelControlSic
			// 
			resources.ApplyResources(this.labelControlSic, "labelControlSic");
			this.labelControlSic.Name = "labelControlSic";
			// 
			// labelControlAdresse
			// 
			resources.ApplyResources(this.labelControlAdresse, "labelControlAdresse");
			this.labelControlAdresse.Name = "labelControlAdresse";
			// 
			// textEditAdresse
			// 
			resources.ApplyResources(this.textEditAdresse, "textEditAdresse");
			this.textEditAdresse.Name = "textEditAdresse";
			this.textEditAdresse.Properties.MaxLength = 35;
			// 
			// labelControlOrt
			// 
			resources.ApplyResources(this.labelControlOrt, "labelControlOrt");
			this.labelControlOrt.Name = "labelControlOrt";
			// 
			// labelControlHausNr
			// 
			resources.ApplyResources(this.labelControlHausNr, "labelControlHausNr");
			this.labelControlHausNr.Name = "labelControlHausNr";
			// 
			// textEditHausNr
			// 
			resources.ApplyResources(this.textEditHausNr, "textEditHausNr");
			this.textEditHausNr.Name = "textEditHausNr";
			this.textEditHausNr.Properties.MaxLength = 35;
			// 
			// labelControlPLZ
			// 
			resources.ApplyResources(this.labelControlPLZ, "labelControlPLZ");
			this.labelControlPLZ.Name = "labelControlPLZ";
			// 
			// textEditPlz
			// 
			resources.ApplyResources(this.textEditPlz, "textEditPlz");
			this.textEditPlz.Name = "textEditPlz";
			this.textEditPlz.Properties.MaxLength = 35;
			// 
			// labelControlOrtschaft
			// 
			resources.ApplyResources(this.labelControlOrtschaft, "labelControlOrtschaft");
			this.labelControlOrtschaft.Name = "labelControlOrtschaft";
			// 
			// textEditOrt
			// 
			resources.ApplyResources(this.textEditOrt, "textEditOrt");
			this.textEditOrt.Name = "textEditOrt";
			this.textEditOrt.Properties.MaxLength = 35;
			// 
			// labelControlLand
			// 
			resources.ApplyResources(this.labelControlLand, "labelControlLand");
			this.labelControlLand.Name = "labelControlLand";
			// 
			// gridLookUpEditLand
			// 
			resources.ApplyResources(this.gridLookUpEditLand, "gridLookUpEditLand");
			this.gridLookUpEditLand.Name = "gridLookUpEditLand";
			this.gridLookUpEditLand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditLand.Properties.Buttons"))))});
			this.gridLookUpEditLand.Properties.NullText = resources.GetString("gridLookUpEditLand.Properties.NullText");
			this.gridLookUpEditLand.Properties.PopupView = this.gridLookUpEdit1View;
			this.gridLookUpEditLand.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditLand_CustomDisplayText);
			// 
			// gridLookUpEdit1View
			// 
			resources.ApplyResources(this.gridLookUpEdit1View, "gridLookUpEdit1View");
			this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnLand});
			this.gridLookUpEdit1View.DetailHeight = 512;
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
			this.gridLookUpEdit1View.OptionsBehavior.ReadOnly = true;
			this.gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
			this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
			this.gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			// 
			// gridColumnLand
			// 
			resources.ApplyResources(this.gridColumnLand, "gridColumnLand");
			this.gridColumnLand.FieldName = "ISOCode";
			this.gridColumnLand.ImageOptions.ImageKey = resources.GetString("gridColumnLand.ImageOptions.ImageKey");
			this.gridColumnLand.MinWidth = 26;
			this.gridColumnLand.Name = "gridColumnLand";
			// 
			// textEditSic
			// 
			resources.ApplyResources(this.textEditSic, "textEditSic");
			this.textEditSic.Name = "textEditSic";
			this.textEditSic.Properties.MaxLength = 20;
			// 
			// labelControlAdrTitle
			// 
			resources.ApplyResources(this.labelControlAdrTitle, "labelControlAdrTitle");
			this.labelControlAdrTitle.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlAdrTitle.Appearance.Font")));
			this.labelControlAdrTitle.Appearance.Options.UseFont = true;
			this.labelControlAdrTitle.Name = "labelControlAdrTitle";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
			this.labelControl2.Appearance.Options.UseFont = true;
			this.labelControl2.Name = "labelControl2";
			// 
			// checkEditSicTeilnahme
			// 
			resources.ApplyResources(this.checkEditSicTeilnahme, "checkEditSicTeilnahme");
			this.checkEditSicTeilnahme.Name = "checkEditSicTeilnahme";
			this.checkEditSicTeilnahme.Properties.AutoWidth = true;
			this.checkEditSicTeilnahme.Properties.Caption = resources.GetString("checkEditSicTeilnahme.Properties.Caption");
			this.checkEditSicTeilnahme.Properties.DisplayValueChecked = resources.GetString("checkEditSicTeilnahme.Properties.DisplayValueChecked");
			this.checkEditSicTeilnahme.Properties.DisplayValueGrayed = resources.GetString("checkEditSicTeilnahme.Properties.DisplayValueGrayed");
			this.checkEditSicTeilnahme.Properties.DisplayValueUnchecked = resources.GetString("checkEditSicTeilnahme.Properties.DisplayValueUnchecked");
			this.checkEditSicTeilnahme.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditSicTeilnahme.Properties.GlyphVerticalAlignment")));
			// 
			// checkEditEurSicTeilnahme
			// 
			resources.ApplyResources(this.checkEditEurSicTeilnahme, "checkEditEurSicTeilnahme");
			this.checkEditEurSicTeilnahme.Name = "checkEditEurSicTeilnahme";
			this.checkEditEurSicTeilnahme.Properties.AutoWidth = true;
			this.checkEditEurSicTeilnahme.Properties.Caption = resources.GetString("checkEditEurSicTeilnahme.Properties.Caption");
			this.checkEditEurSicTeilnahme.Properties.DisplayValueChecked = resources.GetString("checkEditEurSicTeilnahme.Properties.DisplayValueChecked");
			this.checkEditEurSicTeilnahme.Properties.DisplayValueGrayed = resources.GetString("checkEditEurSicTeilnahme.Properties.DisplayValueGrayed");
			this.checkEditEurSicTeilnahme.Properties.DisplayValueUnchecked = resources.GetString("checkEditEurSicTeilnahme.Properties.DisplayValueUnchecked");
			this.checkEditEurSicTeilnahme.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("checkEditEurSicTeilnahme.Properties.GlyphVerticalAlignment")));
			// 
			// BankenstammEditDialog
			// 
			this.AcceptButton = this.simpleButtonApply;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.simpleButtonCancel;
			this.Controls.Add(this.checkEditEurSicTeilnahme);
			this.Controls.Add(this.checkEditSicTeilnahme);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControlAdrTitle);
			this.Controls.Add(this.textEditSic);
			this.Controls.Add(this.gridLookUpEditLand);
			this.Controls.Add(this.labelControlLand);
			this.Controls.Add(this.labelControlOrtschaft);
			this.Controls.Add(this.textEditOrt);
			this.Controls.Add(this.labelControlPLZ);
			this.Controls.Add(this.textEditPlz);
			this.Controls.Add(this.labelControlHausNr);
			this.Controls.Add(this.textEditHausNr);
			this.Controls.Add(this.labelControlOrt);
			this.Controls.Add(this.labelControlAdresse);
			this.Controls.Add(this.textEditAdresse);
			this.Controls.Add(this.labelControlSic);
			this.Controls.Add(this.labelControlSwift);
			this.Controls.Add(this.textEditSwift);
			this.Controls.Add(this.labelControlBcNr);
			this.Controls.Add(this.textEditBCNr);
			this.Controls.Add(this.simpleButtonApply);
			this.Controls.Add(this.simpleButtonCancel);
			this.Controls.Add(this.labelControlInsttut);
			this.Controls.Add(this.textEditInstitut);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.IconOptions.ShowIcon = false;
			this.Name = "BankenstammEditDialog";
			this.Load += new System.EventHandler(this.BurEditDialog_Load);
			((System.ComponentModel.ISupportInitialize)(this.textEditInstitut.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditBCNr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSwift.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditAdresse.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditHausNr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPlz.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditOrt.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditLand.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSic.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSicTeilnahme.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEurSicTeilnahme.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.LabelControl labelControlInsttut;
		private DevExpress.XtraEditors.TextEdit textEditInstitut;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
		private DevExpress.XtraEditors.LabelControl labelControlBcNr;
		private DevExpress.XtraEditors.TextEdit textEditBCNr;
		private DevExpress.XtraEditors.LabelControl labelControlSwift;
		private DevExpress.XtraEditors.TextEdit textEditSwift;
		private DevExpress.XtraEditors.LabelControl labelControlSic;
		private DevExpress.XtraEditors.LabelControl labelControlAdresse;
		private DevExpress.XtraEditors.TextEdit textEditAdresse;
		private DevExpress.XtraEditors.LabelControl labelControlOrt;
		private DevExpress.XtraEditors.LabelControl labelControlHausNr;
		private DevExpress.XtraEditors.TextEdit textEditHausNr;
		private DevExpress.XtraEditors.LabelControl labelControlPLZ;
		private DevExpress.XtraEditors.TextEdit textEditPlz;
		private DevExpress.XtraEditors.LabelControl labelControlOrtschaft;
		private DevExpress.XtraEditors.TextEdit textEditOrt;
		private DevExpress.XtraEditors.LabelControl labelControlLand;
		private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditLand;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumnLand;
		private DevExpress.XtraEditors.TextEdit textEditSic;
		private DevExpress.XtraEditors.LabelControl labelControlAdrTitle;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.CheckEdit checkEditSicTeilnahme;
		private DevExpress.XtraEditors.CheckEdit checkEditEurSicTeilnahme;
	}
}
