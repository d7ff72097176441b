namespace SM2.Dialogs.MandBasisTabelle
{
    partial class DynPkEditDialog
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.LabelControl labelControlAlterVonM;
        private DevExpress.XtraEditors.LabelControl labelControlAlterVonW;
        private DevExpress.XtraEditors.SpinEdit spinEditAlterVonM;
        private DevExpress.XtraEditors.SpinEdit spinEditAlterVonW;
        private DevExpress.XtraEditors.SpinEdit spinEditAnW;
        private DevExpress.XtraEditors.SpinEdit spinEditAnM;
        private DevExpress.XtraEditors.LabelControl labelControlAnW;
        private DevExpress.XtraEditors.LabelControl labelControlAnM;
        private DevExpress.XtraEditors.SpinEdit spinEditAgW;
        private DevExpress.XtraEditors.SpinEdit spinEditAgM;
        private DevExpress.XtraEditors.LabelControl labelControlAgW;
        private DevExpress.XtraEditors.LabelControl labelControlAgM;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditBetriebsteil;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynPkEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAlterVonM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAlterVonW = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAlterVonM = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAlterVonW = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAnW = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAnM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAnW = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAnM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAgW = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAgM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAgW = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAgM = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditBetriebsteil = new DevExpress.XtraEditors.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlterVonM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlterVonW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBetriebsteil.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControlCode
            // 
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Name = "labelControlCode";
            // 
            // labelControlAlterVonM
            // 
            resources.ApplyResources(this.labelControlAlterVonM, "labelControlAlterVonM");
            this.labelControlAlterVonM.Name = "labelControlAlterVonM";
            // 
            // labelControlAlterVonW
            // 
            resources.ApplyResources(this.labelControlAlterVonW, "labelControlAlterVonW");
            this.labelControlAlterVonW.Name = "labelControlAlterVonW";
            // 
            // spinEditAlterVonM
            // 
            resources.ApplyResources(this.spinEditAlterVonM, "spinEditAlterVonM");
            this.spinEditAlterVonM.Name = "spinEditAlterVonM";
            this.spinEditAlterVonM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlterVonM.Properties.Buttons"))))});
            // 
            // spinEditAlterVonW
            // 
            resources.ApplyResources(this.spinEditAlterVonW, "spinEditAlterVonW");
            this.spinEditAlterVonW.Name = "spinEditAlterVonW";
            this.spinEditAlterVonW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAlterVonW.Properties.Buttons"))))});
            // 
            // spinEditAnW
            // 
            resources.ApplyResources(this.spinEditAnW, "spinEditAnW");
            this.spinEditAnW.Name = "spinEditAnW";
            this.spinEditAnW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnW.Properties.Buttons"))))});
            // 
            // spinEditAnM
            // 
            resources.ApplyResources(this.spinEditAnM, "spinEditAnM");
            this.spinEditAnM.Name = "spinEditAnM";
            this.spinEditAnM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnM.Properties.Buttons"))))});
            // 
            // labelControlAnW
            // 
            resources.ApplyResources(this.labelControlAnW, "labelControlAnW");
            this.labelControlAnW.Name = "labelControlAnW";
            // 
            // labelControlAnM
            // 
            resources.ApplyResources(this.labelControlAnM, "labelControlAnM");
            this.labelControlAnM.Name = "labelControlAnM";
            // 
            // spinEditAgW
            // 
            resources.ApplyResources(this.spinEditAgW, "spinEditAgW");
            this.spinEditAgW.Name = "spinEditAgW";
            this.spinEditAgW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAgW.Properties.Buttons"))))});
            // 
            // spinEditAgM
            // 
            resources.ApplyResources(this.spinEditAgM, "spinEditAgM");
            this.spinEditAgM.Name = "spinEditAgM";
            this.spinEditAgM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAgM.Properties.Buttons"))))});
            // 
            // labelControlAgW
            // 
            resources.ApplyResources(this.labelControlAgW, "labelControlAgW");
            this.labelControlAgW.Name = "labelControlAgW";
            // 
            // labelControlAgM
            // 
            resources.ApplyResources(this.labelControlAgM, "labelControlAgM");
            this.labelControlAgM.Name = "labelControlAgM";
            // 
            // lookUpEditBetriebsteil
            // 
            resources.ApplyResources(this.lookUpEditBetriebsteil, "lookUpEditBetriebsteil");
            this.lookUpEditBetriebsteil.Name = "lookUpEditBetriebsteil";
            this.lookUpEditBetriebsteil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditBetriebsteil.Properties.Buttons"))))});
            this.lookUpEditBetriebsteil.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBetriebsteil.Properties.Columns"), resources.GetString("lookUpEditBetriebsteil.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditBetriebsteil.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditBetriebsteil.Properties.Columns3"))), resources.GetString("lookUpEditBetriebsteil.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditBetriebsteil.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditBetriebsteil.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditBetriebsteil.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditBetriebsteil.Properties.Columns8"))))});
            this.lookUpEditBetriebsteil.Properties.DisplayMember = "Bezeichnung";
            this.lookUpEditBetriebsteil.Properties.ShowFooter = false;
            this.lookUpEditBetriebsteil.Properties.ShowHeader = false;
            this.lookUpEditBetriebsteil.Properties.ShowLines = false;
            // 
            // DynPkEditDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.lookUpEditBetriebsteil);
            this.Controls.Add(this.spinEditAgW);
            this.Controls.Add(this.spinEditAgM);
            this.Controls.Add(this.labelControlAgW);
            this.Controls.Add(this.labelControlAgM);
            this.Controls.Add(this.spinEditAnW);
            this.Controls.Add(this.spinEditAnM);
            this.Controls.Add(this.labelControlAnW);
            this.Controls.Add(this.labelControlAnM);
            this.Controls.Add(this.spinEditAlterVonW);
            this.Controls.Add(this.spinEditAlterVonM);
            this.Controls.Add(this.labelControlAlterVonW);
            this.Controls.Add(this.labelControlAlterVonM);
            this.Controls.Add(this.labelControlCode);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "DynPkEditDialog";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlterVonM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAlterVonW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBetriebsteil.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
