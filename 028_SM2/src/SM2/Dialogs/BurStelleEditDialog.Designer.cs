namespace SM2.Dialogs
{
    partial class BurStelleEditDialog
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BurStelleEditDialog));
            labelControlBur = new DevExpress.XtraEditors.LabelControl();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            lookUpEditBur = new DevExpress.XtraEditors.LookUpEdit();
            labelControlVon = new DevExpress.XtraEditors.LabelControl();
            dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)lookUpEditBur.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).BeginInit();
            SuspendLayout();
            // 
            // labelControlBur
            // 
            resources.ApplyResources(labelControlBur, "labelControlBur");
            labelControlBur.Name = "labelControlBur";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;
            // 
            // simpleButtonApply
            // 
            resources.ApplyResources(simpleButtonApply, "simpleButtonApply");
            simpleButtonApply.Name = "simpleButtonApply";
            simpleButtonApply.Click += simpleButtonApply_Click;
            // 
            // lookUpEditBur
            // 
            resources.ApplyResources(lookUpEditBur, "lookUpEditBur");
            lookUpEditBur.Name = "lookUpEditBur";
            lookUpEditBur.Properties.AutoHeight = (bool)resources.GetObject("lookUpEditBur.Properties.AutoHeight");
            lookUpEditBur.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("lookUpEditBur.Properties.Buttons")) });
            lookUpEditBur.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBur.Properties.Columns"), resources.GetString("lookUpEditBur.Properties.Columns1"), (int)resources.GetObject("lookUpEditBur.Properties.Columns2"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpEditBur.Properties.Columns3"), resources.GetString("lookUpEditBur.Properties.Columns4"), (bool)resources.GetObject("lookUpEditBur.Properties.Columns5"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpEditBur.Properties.Columns6"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpEditBur.Properties.Columns7"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("lookUpEditBur.Properties.Columns8")),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBur.Properties.Columns9"), resources.GetString("lookUpEditBur.Properties.Columns10"), (int)resources.GetObject("lookUpEditBur.Properties.Columns11"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpEditBur.Properties.Columns12"), resources.GetString("lookUpEditBur.Properties.Columns13"), (bool)resources.GetObject("lookUpEditBur.Properties.Columns14"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpEditBur.Properties.Columns15"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpEditBur.Properties.Columns16"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("lookUpEditBur.Properties.Columns17")),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBur.Properties.Columns18"), resources.GetString("lookUpEditBur.Properties.Columns19"), (int)resources.GetObject("lookUpEditBur.Properties.Columns20"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpEditBur.Properties.Columns21"), resources.GetString("lookUpEditBur.Properties.Columns22"), (bool)resources.GetObject("lookUpEditBur.Properties.Columns23"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpEditBur.Properties.Columns24"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpEditBur.Properties.Columns25"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("lookUpEditBur.Properties.Columns26")),
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEditBur.Properties.Columns27"), resources.GetString("lookUpEditBur.Properties.Columns28"), (int)resources.GetObject("lookUpEditBur.Properties.Columns29"), (DevExpress.Utils.FormatType)resources.GetObject("lookUpEditBur.Properties.Columns30"), resources.GetString("lookUpEditBur.Properties.Columns31"), (bool)resources.GetObject("lookUpEditBur.Properties.Columns32"), (DevExpress.Utils.HorzAlignment)resources.GetObject("lookUpEditBur.Properties.Columns33"), (DevExpress.Data.ColumnSortOrder)resources.GetObject("lookUpEditBur.Properties.Columns34"), (DevExpress.Utils.DefaultBoolean)resources.GetObject("lookUpEditBur.Properties.Columns35")) });
            lookUpEditBur.Properties.NullText = resources.GetString("lookUpEditBur.Properties.NullText");
            lookUpEditBur.CustomDisplayText += lookUpEditBur_CustomDisplayText;
            // 
            // labelControlVon
            // 
            resources.ApplyResources(labelControlVon, "labelControlVon");
            labelControlVon.Name = "labelControlVon";
            // 
            // dateEdit1
            // 
            resources.ApplyResources(dateEdit1, "dateEdit1");
            dateEdit1.Name = "dateEdit1";
            dateEdit1.Properties.AutoHeight = (bool)resources.GetObject("dateEdit1.Properties.AutoHeight");
            dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEdit1.Properties.Buttons")) });
            dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("dateEdit1.Properties.CalendarTimeProperties.Buttons")) });
            // 
            // labelControl2
            // 
            labelControl2.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControl2.Appearance.Font");
            labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // BurStelleEditDialog
            // 
            AcceptButton = simpleButtonApply;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(labelControl2);
            Controls.Add(dateEdit1);
            Controls.Add(labelControlVon);
            Controls.Add(lookUpEditBur);
            Controls.Add(simpleButtonApply);
            Controls.Add(simpleButtonCancel);
            Controls.Add(labelControlBur);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "BurStelleEditDialog";
            Load += BurEditDialog_Load;

            ((System.ComponentModel.ISupportInitialize)lookUpEditBur.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEdit1.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private DevExpress.XtraEditors.LabelControl labelControlBur;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditBur;
        private DevExpress.XtraEditors.LabelControl labelControlVon;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
