namespace SM2.Dialogs
{
    partial class BurStelleEditDialog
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BurStelleEditDialog));
            this.labelControlBur = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditBur = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlVon = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBur.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlBur
            // 
            resources.ApplyResources(this.labelControlBur, "labelControlBur");
            this.labelControlBur.Name = "labelControlBur";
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
            // lookUpEditBur
            // 
            resources.ApplyResources(this.lookUpEditBur, "lookUpEditBur");
            this.lookUpEditBur.Name = "lookUpEditBur";
            this.lookUpEditBur.Properties.AutoHeight = ((bool)(resources.GetObject("lookUpEditBur.Properties.AutoHeight")));
            this.lookUpEditBur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditBur.Properties.Buttons"))))});
            this.lookUpEditBur.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBur.Properties.Columns"), resources.GetString("lookUpEditBur.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditBur.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditBur.Properties.Columns3"))), resources.GetString("lookUpEditBur.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditBur.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditBur.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditBur.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditBur.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBur.Properties.Columns9"), resources.GetString("lookUpEditBur.Properties.Columns10"), ((int)(resources.GetObject("lookUpEditBur.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditBur.Properties.Columns12"))), resources.GetString("lookUpEditBur.Properties.Columns13"), ((bool)(resources.GetObject("lookUpEditBur.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditBur.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditBur.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditBur.Properties.Columns17")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBur.Properties.Columns18"), resources.GetString("lookUpEditBur.Properties.Columns19"), ((int)(resources.GetObject("lookUpEditBur.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditBur.Properties.Columns21"))), resources.GetString("lookUpEditBur.Properties.Columns22"), ((bool)(resources.GetObject("lookUpEditBur.Properties.Columns23"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditBur.Properties.Columns24"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditBur.Properties.Columns25"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditBur.Properties.Columns26")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBur.Properties.Columns27"), resources.GetString("lookUpEditBur.Properties.Columns28"), ((int)(resources.GetObject("lookUpEditBur.Properties.Columns29"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditBur.Properties.Columns30"))), resources.GetString("lookUpEditBur.Properties.Columns31"), ((bool)(resources.GetObject("lookUpEditBur.Properties.Columns32"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditBur.Properties.Columns33"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditBur.Properties.Columns34"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditBur.Properties.Columns35"))))});
            this.lookUpEditBur.Properties.NullText = resources.GetString("lookUpEditBur.Properties.NullText");
            this.lookUpEditBur.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditBur_CustomDisplayText);
            // 
            // labelControlVon
            // 
            resources.ApplyResources(this.labelControlVon, "labelControlVon");
            this.labelControlVon.Name = "labelControlVon";
            // 
            // dateEdit1
            // 
            resources.ApplyResources(this.dateEdit1, "dateEdit1");
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.AutoHeight = ((bool)(resources.GetObject("dateEdit1.Properties.AutoHeight")));
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit1.Properties.Buttons"))))});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit1.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // BurStelleEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.dateEdit1);
            this.Controls.Add(this.labelControlVon);
            this.Controls.Add(this.lookUpEditBur);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlBur);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "BurStelleEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditBur.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlBur;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditBur;
        private DevExpress.XtraEditors.LabelControl labelControlVon;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
    }
}
