namespace SM2.Dialogs
{
    using System.ComponentModel;
    using DevExpress.XtraEditors;

    partial class IndBuchungskreiseEditDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IndBuchungskreiseEditDlg));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.lookUpEditKostenstelle = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControlKostenStelle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVerteilung = new DevExpress.XtraEditors.LabelControl();
            this.spinEditVerteilung = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlKostenträger = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditKostenträger = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditStamm = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKostenstelle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVerteilung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKostenträger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStamm.Properties)).BeginInit();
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
            // lookUpEditKostenstelle
            // 
            resources.ApplyResources(this.lookUpEditKostenstelle, "lookUpEditKostenstelle");
            this.lookUpEditKostenstelle.Name = "lookUpEditKostenstelle";
            this.lookUpEditKostenstelle.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lookUpEditKostenstelle.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditKostenstelle.Properties.Buttons"))))});
            this.lookUpEditKostenstelle.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenstelle.Properties.Columns"), resources.GetString("lookUpEditKostenstelle.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns3"))), resources.GetString("lookUpEditKostenstelle.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenstelle.Properties.Columns9"), resources.GetString("lookUpEditKostenstelle.Properties.Columns10"), ((int)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns12"))), resources.GetString("lookUpEditKostenstelle.Properties.Columns13"), ((bool)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns17")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenstelle.Properties.Columns18"), resources.GetString("lookUpEditKostenstelle.Properties.Columns19"), ((int)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns21"))), resources.GetString("lookUpEditKostenstelle.Properties.Columns22"), ((bool)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns23"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns24"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns25"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns26")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenstelle.Properties.Columns27"), resources.GetString("lookUpEditKostenstelle.Properties.Columns28"), ((int)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns29"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns30"))), resources.GetString("lookUpEditKostenstelle.Properties.Columns31"), ((bool)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns32"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns33"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns34"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns35")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenstelle.Properties.Columns36"), resources.GetString("lookUpEditKostenstelle.Properties.Columns37"), ((int)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns38"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns39"))), resources.GetString("lookUpEditKostenstelle.Properties.Columns40"), ((bool)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns41"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns42"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns43"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenstelle.Properties.Columns44"))))});
            this.lookUpEditKostenstelle.Properties.NullText = resources.GetString("lookUpEditKostenstelle.Properties.NullText");
            this.lookUpEditKostenstelle.Properties.ShowHeader = false;
            this.lookUpEditKostenstelle.Properties.ShowLines = false;
            this.lookUpEditKostenstelle.Properties.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditKostenstelle_Properties_CustomDisplayText);
            // 
            // labelControlKostenStelle
            // 
            resources.ApplyResources(this.labelControlKostenStelle, "labelControlKostenStelle");
            this.labelControlKostenStelle.Name = "labelControlKostenStelle";
            // 
            // labelControlVerteilung
            // 
            resources.ApplyResources(this.labelControlVerteilung, "labelControlVerteilung");
            this.labelControlVerteilung.Name = "labelControlVerteilung";
            // 
            // spinEditVerteilung
            // 
            resources.ApplyResources(this.spinEditVerteilung, "spinEditVerteilung");
            this.spinEditVerteilung.Name = "spinEditVerteilung";
            this.spinEditVerteilung.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditVerteilung.Properties.Buttons"))))});
            this.spinEditVerteilung.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditVerteilung.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelControlKostenträger
            // 
            resources.ApplyResources(this.labelControlKostenträger, "labelControlKostenträger");
            this.labelControlKostenträger.Name = "labelControlKostenträger";
            // 
            // lookUpEditKostenträger
            // 
            resources.ApplyResources(this.lookUpEditKostenträger, "lookUpEditKostenträger");
            this.lookUpEditKostenträger.Name = "lookUpEditKostenträger";
            this.lookUpEditKostenträger.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEditKostenträger.Properties.Buttons"))))});
            this.lookUpEditKostenträger.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenträger.Properties.Columns"), resources.GetString("lookUpEditKostenträger.Properties.Columns1"), ((int)(resources.GetObject("lookUpEditKostenträger.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenträger.Properties.Columns3"))), resources.GetString("lookUpEditKostenträger.Properties.Columns4"), ((bool)(resources.GetObject("lookUpEditKostenträger.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenträger.Properties.Columns6"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenträger.Properties.Columns7"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenträger.Properties.Columns8")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenträger.Properties.Columns9"), resources.GetString("lookUpEditKostenträger.Properties.Columns10"), ((int)(resources.GetObject("lookUpEditKostenträger.Properties.Columns11"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenträger.Properties.Columns12"))), resources.GetString("lookUpEditKostenträger.Properties.Columns13"), ((bool)(resources.GetObject("lookUpEditKostenträger.Properties.Columns14"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenträger.Properties.Columns15"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenträger.Properties.Columns16"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenträger.Properties.Columns17")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenträger.Properties.Columns18"), resources.GetString("lookUpEditKostenträger.Properties.Columns19"), ((int)(resources.GetObject("lookUpEditKostenträger.Properties.Columns20"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenträger.Properties.Columns21"))), resources.GetString("lookUpEditKostenträger.Properties.Columns22"), ((bool)(resources.GetObject("lookUpEditKostenträger.Properties.Columns23"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenträger.Properties.Columns24"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenträger.Properties.Columns25"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenträger.Properties.Columns26")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenträger.Properties.Columns27"), resources.GetString("lookUpEditKostenträger.Properties.Columns28"), ((int)(resources.GetObject("lookUpEditKostenträger.Properties.Columns29"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenträger.Properties.Columns30"))), resources.GetString("lookUpEditKostenträger.Properties.Columns31"), ((bool)(resources.GetObject("lookUpEditKostenträger.Properties.Columns32"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenträger.Properties.Columns33"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenträger.Properties.Columns34"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenträger.Properties.Columns35")))),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditKostenträger.Properties.Columns36"), resources.GetString("lookUpEditKostenträger.Properties.Columns37"), ((int)(resources.GetObject("lookUpEditKostenträger.Properties.Columns38"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEditKostenträger.Properties.Columns39"))), resources.GetString("lookUpEditKostenträger.Properties.Columns40"), ((bool)(resources.GetObject("lookUpEditKostenträger.Properties.Columns41"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEditKostenträger.Properties.Columns42"))), ((DevExpress.Data.ColumnSortOrder)(resources.GetObject("lookUpEditKostenträger.Properties.Columns43"))), ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("lookUpEditKostenträger.Properties.Columns44"))))});
            this.lookUpEditKostenträger.Properties.NullText = resources.GetString("lookUpEditKostenträger.Properties.NullText");
            this.lookUpEditKostenträger.Properties.ShowHeader = false;
            this.lookUpEditKostenträger.Properties.ShowLines = false;
            this.lookUpEditKostenträger.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.lookUpEditKostenträger_CustomDisplayText);
            // 
            // checkEditStamm
            // 
            resources.ApplyResources(this.checkEditStamm, "checkEditStamm");
            this.checkEditStamm.Name = "checkEditStamm";
            this.checkEditStamm.Properties.Caption = resources.GetString("checkEditStamm.Properties.Caption");
            // 
            // IndBuchungskreiseEditDlg
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.checkEditStamm);
            this.Controls.Add(this.labelControlKostenträger);
            this.Controls.Add(this.lookUpEditKostenträger);
            this.Controls.Add(this.spinEditVerteilung);
            this.Controls.Add(this.labelControlVerteilung);
            this.Controls.Add(this.labelControlKostenStelle);
            this.Controls.Add(this.lookUpEditKostenstelle);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "IndBuchungskreiseEditDlg";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKostenstelle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVerteilung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditKostenträger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStamm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonApply;
        private LookUpEdit lookUpEditKostenstelle;
        private LabelControl labelControlKostenStelle;
        private LabelControl labelControlVerteilung;
        private SpinEdit spinEditVerteilung;
        private LabelControl labelControlKostenträger;
        private LookUpEdit lookUpEditKostenträger;
        private CheckEdit checkEditStamm;
    }
}
