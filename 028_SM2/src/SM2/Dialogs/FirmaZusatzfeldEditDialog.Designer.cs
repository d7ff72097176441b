namespace SM2.Dialogs
{
    partial class FirmaZusatzfeldEditDialog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmaZusatzfeldEditDialog));
            this.labelControlBez = new DevExpress.XtraEditors.LabelControl();
            this.labelControlValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlComment = new DevExpress.XtraEditors.LabelControl();
            this.textEditBezeichnung = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditValue = new DevExpress.XtraEditors.SpinEdit();
            this.memoEditComment = new DevExpress.XtraEditors.MemoEdit();
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.dateEditVon = new DevExpress.XtraEditors.DateEdit();
            this.dateEditBis = new DevExpress.XtraEditors.DateEdit();
            this.labelControlBis = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlBez
            // 
            resources.ApplyResources(this.labelControlBez, "labelControlBez");
            this.labelControlBez.Name = "labelControlBez";
            // 
            // labelControlValue
            // 
            resources.ApplyResources(this.labelControlValue, "labelControlValue");
            this.labelControlValue.Name = "labelControlValue";
            // 
            // labelControlComment
            // 
            resources.ApplyResources(this.labelControlComment, "labelControlComment");
            this.labelControlComment.Name = "labelControlComment";
            // 
            // textEditBezeichnung
            // 
            resources.ApplyResources(this.textEditBezeichnung, "textEditBezeichnung");
            this.textEditBezeichnung.Name = "textEditBezeichnung";
            this.textEditBezeichnung.Properties.MaxLength = 200;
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
            // spinEditValue
            // 
            resources.ApplyResources(this.spinEditValue, "spinEditValue");
            this.spinEditValue.Name = "spinEditValue";
            this.spinEditValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditValue.Properties.Buttons"))))});
            // 
            // memoEditComment
            // 
            resources.ApplyResources(this.memoEditComment, "memoEditComment");
            this.memoEditComment.Name = "memoEditComment";
            this.memoEditComment.Properties.MaxLength = 500;
            // 
            // labelControlFrom
            // 
            resources.ApplyResources(this.labelControlFrom, "labelControlFrom");
            this.labelControlFrom.Name = "labelControlFrom";
            // 
            // dateEditVon
            // 
            resources.ApplyResources(this.dateEditVon, "dateEditVon");
            this.dateEditVon.Name = "dateEditVon";
            this.dateEditVon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.Buttons"))))});
            this.dateEditVon.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditVon.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // dateEditBis
            // 
            resources.ApplyResources(this.dateEditBis, "dateEditBis");
            this.dateEditBis.Name = "dateEditBis";
            this.dateEditBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.Buttons"))))});
            this.dateEditBis.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBis.Properties.CalendarTimeProperties.Buttons"))))});
            // 
            // labelControlBis
            // 
            resources.ApplyResources(this.labelControlBis, "labelControlBis");
            this.labelControlBis.Name = "labelControlBis";
            // 
            // FirmaZusatzfeldEditDialog
            // 
            this.AcceptButton = this.simpleButtonApply;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.dateEditBis);
            this.Controls.Add(this.labelControlBis);
            this.Controls.Add(this.dateEditVon);
            this.Controls.Add(this.labelControlFrom);
            this.Controls.Add(this.memoEditComment);
            this.Controls.Add(this.spinEditValue);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlBez);
            this.Controls.Add(this.labelControlValue);
            this.Controls.Add(this.labelControlComment);
            this.Controls.Add(this.textEditBezeichnung);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "FirmaZusatzfeldEditDialog";
            this.Load += new System.EventHandler(this.BurEditDialog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.textEditBezeichnung.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditComment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditVon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBis.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControlBez;
        private DevExpress.XtraEditors.LabelControl labelControlValue;
        private DevExpress.XtraEditors.LabelControl labelControlComment;
        private DevExpress.XtraEditors.TextEdit textEditBezeichnung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.SpinEdit spinEditValue;
        private DevExpress.XtraEditors.MemoEdit memoEditComment;
        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.DateEdit dateEditVon;
        private DevExpress.XtraEditors.DateEdit dateEditBis;
        private DevExpress.XtraEditors.LabelControl labelControlBis;
    }
}
