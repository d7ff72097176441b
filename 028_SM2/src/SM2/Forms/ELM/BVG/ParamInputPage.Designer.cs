namespace SM2.Forms.ELM.BVG
{
	partial class ParamInputPage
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamInputPage));
			this.simpleButtonNext = new DevExpress.XtraEditors.SimpleButton();
			this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
			this.lookUpEditDate = new DevExpress.XtraEditors.LookUpEdit();
			this.labelControlNeueMeldung = new DevExpress.XtraEditors.LabelControl();
			this.checkEditErsatzMeldung = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlOptions = new DevExpress.XtraEditors.LabelControl();
			this.checkEditTestDatenQS = new DevExpress.XtraEditors.CheckEdit();
			this.simpleButtonAddDate = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditErsatzMeldung.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditTestDatenQS.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// simpleButtonNext
			// 
			resources.ApplyResources(this.simpleButtonNext, "simpleButtonNext");
			this.simpleButtonNext.Name = "simpleButtonNext";
			// 
			// lookUpEditDate
			// 
			resources.ApplyResources(this.lookUpEditDate, "lookUpEditDate");
			this.lookUpEditDate.Name = "lookUpEditDate";
			this.lookUpEditDate.Properties.AutoHeight = ((bool)(resources.GetObject("lookUpEditDate.Properties.AutoHeight")));
			this.lookUpEditDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditDate.Properties.Buttons"))))});
			this.lookUpEditDate.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditDate.Properties.Columns"), resources.GetString("lookUpEditDate.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditDate.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditDate.Properties.Columns3"))), resources.GetString("lookUpEditDate.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditDate.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditDate.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditDate.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditDate.Properties.Columns8"))))});
			this.lookUpEditDate.Properties.DropDownRows = 4;
			this.lookUpEditDate.Properties.NullText = resources.GetString("lookUpEditDate.Properties.NullText");
			this.lookUpEditDate.Properties.ShowFooter = false;
			this.lookUpEditDate.Properties.ShowHeader = false;
			this.lookUpEditDate.Properties.ShowLines = false;
			this.lookUpEditDate.EditValueChanged += new System.EventHandler(this.lookUpEditDate_EditValueChanged);
			this.lookUpEditDate.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditDate_CustomDisplayText);
			// 
			// labelControlNeueMeldung
			// 
			this.labelControlNeueMeldung.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlNeueMeldung.Appearance.Font")));
			this.labelControlNeueMeldung.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlNeueMeldung, "labelControlNeueMeldung");
			this.labelControlNeueMeldung.Name = "labelControlNeueMeldung";
			// 
			// checkEditErsatzMeldung
			// 
			resources.ApplyResources(this.checkEditErsatzMeldung, "checkEditErsatzMeldung");
			this.checkEditErsatzMeldung.Name = "checkEditErsatzMeldung";
			this.checkEditErsatzMeldung.Properties.AutoWidth = true;
			this.checkEditErsatzMeldung.Properties.Caption = resources.GetString("checkEditErsatzMeldung.Properties.Caption");
			// 
			// labelControlOptions
			// 
			this.labelControlOptions.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlOptions.Appearance.Font")));
			this.labelControlOptions.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.labelControlOptions, "labelControlOptions");
			this.labelControlOptions.Name = "labelControlOptions";
			// 
			// checkEditTestDatenQS
			// 
			resources.ApplyResources(this.checkEditTestDatenQS, "checkEditTestDatenQS");
			this.checkEditTestDatenQS.Name = "checkEditTestDatenQS";
			this.checkEditTestDatenQS.Properties.AutoWidth = true;
			this.checkEditTestDatenQS.Properties.Caption = resources.GetString("checkEditTestDatenQS.Properties.Caption");
			// 
			// simpleButtonAddDate
			// 
			this.simpleButtonAddDate.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
			this.simpleButtonAddDate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("simpleButtonAddDate.ImageOptions.SvgImage")));
			this.simpleButtonAddDate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			resources.ApplyResources(this.simpleButtonAddDate, "simpleButtonAddDate");
			this.simpleButtonAddDate.Name = "simpleButtonAddDate";
			this.simpleButtonAddDate.Click += new System.EventHandler(this.simpleButtonAddDate_Click);
			// 
			// ParamInputPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.simpleButtonAddDate);
			this.Controls.Add(this.lookUpEditDate);
			this.Controls.Add(this.labelControlNeueMeldung);
			this.Controls.Add(this.checkEditErsatzMeldung);
			this.Controls.Add(this.labelControlOptions);
			this.Controls.Add(this.checkEditTestDatenQS);
			this.Controls.Add(this.simpleButtonNext);
			this.Name = "ParamInputPage";
			((System.ComponentModel.ISupportInitialize)(this.lookUpEditDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditErsatzMeldung.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditTestDatenQS.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.SimpleButton simpleButtonNext;
		private DevExpress.Utils.ToolTipController toolTipController1;
		private DevExpress.XtraEditors.LookUpEdit lookUpEditDate;
		private DevExpress.XtraEditors.LabelControl labelControlNeueMeldung;
		private DevExpress.XtraEditors.CheckEdit checkEditErsatzMeldung;
		private DevExpress.XtraEditors.LabelControl labelControlOptions;
		private DevExpress.XtraEditors.CheckEdit checkEditTestDatenQS;
		private DevExpress.XtraEditors.SimpleButton simpleButtonAddDate;
	}
}
