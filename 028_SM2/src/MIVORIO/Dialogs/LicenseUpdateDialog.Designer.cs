namespace SM2.Dialogs
{
    partial class LicenseUpdateDialog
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

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SM2.Dialogs.LicenseUpdateDialog));
            this.labelControlMessage = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlError = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLizenzAktualisieren = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlOptionen = new DevExpress.XtraEditors.GroupControl();
            this.checkEditDemo = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditGehalt = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditLoa = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditStat = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSicht = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditKst = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlAllgemein = new DevExpress.XtraEditors.GroupControl();
            this.spinEditAnzPersonen = new DevExpress.XtraEditors.SpinEdit();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.memoEditLizenzNehmer = new DevExpress.XtraEditors.MemoEdit();
            this.textEditSerienNr = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAnzPersonen = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGültigBis = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLizenzNehmer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSerieNr = new DevExpress.XtraEditors.LabelControl();
            this.fileBrowserControlNoLabel1 = new CommonsUI.UserControls.FileBrowserControlNoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOptionen)).BeginInit();
            this.groupControlOptionen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGehalt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSicht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAllgemein)).BeginInit();
            this.groupControlAllgemein.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzPersonen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLizenzNehmer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSerienNr.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlMessage
            // 
            this.labelControlMessage.Appearance.Options.UseTextOptions = true;
            this.labelControlMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.labelControlMessage, "labelControlMessage");
            this.labelControlMessage.Name = "labelControlMessage";
            // 
            // simpleButtonRefresh
            // 
            resources.ApplyResources(this.simpleButtonRefresh, "simpleButtonRefresh");
            this.simpleButtonRefresh.Name = "simpleButtonRefresh";
            this.simpleButtonRefresh.Click += new System.EventHandler(this.simpleButtonRefresh_Click);
            // 
            // labelControlError
            // 
            resources.ApplyResources(this.labelControlError, "labelControlError");
            this.labelControlError.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.labelControlError.Appearance.BorderColor = System.Drawing.Color.Red;
            this.labelControlError.Appearance.Options.UseBackColor = true;
            this.labelControlError.Appearance.Options.UseBorderColor = true;
            this.labelControlError.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControlError.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControlError.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlError.ImageOptions.SvgImage")));
            this.labelControlError.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.labelControlError.Name = "labelControlError";
            // 
            // labelControlLizenzAktualisieren
            // 
            resources.ApplyResources(this.labelControlLizenzAktualisieren, "labelControlLizenzAktualisieren");
            this.labelControlLizenzAktualisieren.Name = "labelControlLizenzAktualisieren";
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // groupControlOptionen
            // 
            this.groupControlOptionen.Controls.Add(this.checkEditDemo);
            this.groupControlOptionen.Controls.Add(this.checkEditGehalt);
            this.groupControlOptionen.Controls.Add(this.checkEditLoa);
            this.groupControlOptionen.Controls.Add(this.checkEditStat);
            this.groupControlOptionen.Controls.Add(this.checkEditSicht);
            this.groupControlOptionen.Controls.Add(this.checkEditKst);
            resources.ApplyResources(this.groupControlOptionen, "groupControlOptionen");
            this.groupControlOptionen.Name = "groupControlOptionen";
            // 
            // checkEditDemo
            // 
            resources.ApplyResources(this.checkEditDemo, "checkEditDemo");
            this.checkEditDemo.Name = "checkEditDemo";
            this.checkEditDemo.Properties.Caption = resources.GetString("checkEditDemo.Properties.Caption");
            this.checkEditDemo.Properties.ReadOnly = true;
            // 
            // checkEditGehalt
            // 
            resources.ApplyResources(this.checkEditGehalt, "checkEditGehalt");
            this.checkEditGehalt.Name = "checkEditGehalt";
            this.checkEditGehalt.Properties.Caption = resources.GetString("checkEditGehalt.Properties.Caption");
            this.checkEditGehalt.Properties.ReadOnly = true;
            // 
            // checkEditLoa
            // 
            resources.ApplyResources(this.checkEditLoa, "checkEditLoa");
            this.checkEditLoa.Name = "checkEditLoa";
            this.checkEditLoa.Properties.Caption = resources.GetString("checkEditLoa.Properties.Caption");
            this.checkEditLoa.Properties.ReadOnly = true;
            // 
            // checkEditStat
            // 
            resources.ApplyResources(this.checkEditStat, "checkEditStat");
            this.checkEditStat.Name = "checkEditStat";
            this.checkEditStat.Properties.Caption = resources.GetString("checkEditStat.Properties.Caption");
            this.checkEditStat.Properties.ReadOnly = true;
            // 
            // checkEditSicht
            // 
            resources.ApplyResources(this.checkEditSicht, "checkEditSicht");
            this.checkEditSicht.Name = "checkEditSicht";
            this.checkEditSicht.Properties.Caption = resources.GetString("checkEditSicht.Properties.Caption");
            this.checkEditSicht.Properties.ReadOnly = true;
            // 
            // checkEditKst
            // 
            resources.ApplyResources(this.checkEditKst, "checkEditKst");
            this.checkEditKst.Name = "checkEditKst";
            this.checkEditKst.Properties.Caption = resources.GetString("checkEditKst.Properties.Caption");
            this.checkEditKst.Properties.ReadOnly = true;
            // 
            // groupControlAllgemein
            // 
            this.groupControlAllgemein.Controls.Add(this.spinEditAnzPersonen);
            this.groupControlAllgemein.Controls.Add(this.dateEdit1);
            this.groupControlAllgemein.Controls.Add(this.memoEditLizenzNehmer);
            this.groupControlAllgemein.Controls.Add(this.textEditSerienNr);
            this.groupControlAllgemein.Controls.Add(this.labelControlAnzPersonen);
            this.groupControlAllgemein.Controls.Add(this.labelControlGültigBis);
            this.groupControlAllgemein.Controls.Add(this.labelControlLizenzNehmer);
            this.groupControlAllgemein.Controls.Add(this.labelControlSerieNr);
            resources.ApplyResources(this.groupControlAllgemein, "groupControlAllgemein");
            this.groupControlAllgemein.Name = "groupControlAllgemein";
            // 
            // spinEditAnzPersonen
            // 
            resources.ApplyResources(this.spinEditAnzPersonen, "spinEditAnzPersonen");
            this.spinEditAnzPersonen.Name = "spinEditAnzPersonen";
            this.spinEditAnzPersonen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditAnzPersonen.Properties.Mask.EditMask = resources.GetString("spinEditAnzPersonen.Properties.Mask.EditMask");
            this.spinEditAnzPersonen.Properties.NullValuePrompt = resources.GetString("spinEditAnzPersonen.Properties.NullValuePrompt");
            this.spinEditAnzPersonen.Properties.ReadOnly = true;
            // 
            // dateEdit1
            // 
            resources.ApplyResources(this.dateEdit1, "dateEdit1");
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit1.Properties.Buttons"))))});
            this.dateEdit1.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit1.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("dateEdit1.Properties.CalendarTimeProperties.NullValuePrompt");
            this.dateEdit1.Properties.NullValuePrompt = resources.GetString("dateEdit1.Properties.NullValuePrompt");
            this.dateEdit1.Properties.ReadOnly = true;
            // 
            // memoEditLizenzNehmer
            // 
            resources.ApplyResources(this.memoEditLizenzNehmer, "memoEditLizenzNehmer");
            this.memoEditLizenzNehmer.Name = "memoEditLizenzNehmer";
            this.memoEditLizenzNehmer.Properties.NullValuePrompt = resources.GetString("memoEditLizenzNehmer.Properties.NullValuePrompt");
            this.memoEditLizenzNehmer.Properties.ReadOnly = true;
            // 
            // textEditSerienNr
            // 
            resources.ApplyResources(this.textEditSerienNr, "textEditSerienNr");
            this.textEditSerienNr.Name = "textEditSerienNr";
            this.textEditSerienNr.Properties.Mask.EditMask = resources.GetString("textEditSerienNr.Properties.Mask.EditMask");
            this.textEditSerienNr.Properties.NullValuePrompt = resources.GetString("textEditSerienNr.Properties.NullValuePrompt");
            this.textEditSerienNr.Properties.ReadOnly = true;
            // 
            // labelControlAnzPersonen
            // 
            resources.ApplyResources(this.labelControlAnzPersonen, "labelControlAnzPersonen");
            this.labelControlAnzPersonen.Name = "labelControlAnzPersonen";
            // 
            // labelControlGültigBis
            // 
            resources.ApplyResources(this.labelControlGültigBis, "labelControlGültigBis");
            this.labelControlGültigBis.Name = "labelControlGültigBis";
            // 
            // labelControlLizenzNehmer
            // 
            resources.ApplyResources(this.labelControlLizenzNehmer, "labelControlLizenzNehmer");
            this.labelControlLizenzNehmer.Name = "labelControlLizenzNehmer";
            // 
            // labelControlSerieNr
            // 
            resources.ApplyResources(this.labelControlSerieNr, "labelControlSerieNr");
            this.labelControlSerieNr.Name = "labelControlSerieNr";
            // 
            // fileBrowserControlNoLabel1
            // 
            resources.ApplyResources(this.fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
            this.fileBrowserControlNoLabel1.ErrorText = "";
            this.fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
            // 
            // LicenseUpdateDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.groupControlOptionen);
            this.Controls.Add(this.groupControlAllgemein);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonRefresh);
            this.Controls.Add(this.fileBrowserControlNoLabel1);
            this.Controls.Add(this.labelControlError);
            this.Controls.Add(this.labelControlLizenzAktualisieren);
            this.Controls.Add(this.labelControlMessage);
            this.IconOptions.ShowIcon = false;
            this.Name = "LicenseUpdateDialog";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LicenseUpdateDialog_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlOptionen)).EndInit();
            this.groupControlOptionen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditDemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGehalt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditLoa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSicht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditKst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlAllgemein)).EndInit();
            this.groupControlAllgemein.ResumeLayout(false);
            this.groupControlAllgemein.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnzPersonen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLizenzNehmer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSerienNr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControlMessage;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRefresh;
        private CommonsUI.UserControls.FileBrowserControlNoLabel fileBrowserControlNoLabel1;
        private DevExpress.XtraEditors.LabelControl labelControlError;
        private DevExpress.XtraEditors.LabelControl labelControlLizenzAktualisieren;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.GroupControl groupControlOptionen;
        private DevExpress.XtraEditors.CheckEdit checkEditDemo;
        private DevExpress.XtraEditors.CheckEdit checkEditGehalt;
        private DevExpress.XtraEditors.CheckEdit checkEditLoa;
        private DevExpress.XtraEditors.CheckEdit checkEditStat;
        private DevExpress.XtraEditors.CheckEdit checkEditSicht;
        private DevExpress.XtraEditors.CheckEdit checkEditKst;
        private DevExpress.XtraEditors.GroupControl groupControlAllgemein;
        private DevExpress.XtraEditors.SpinEdit spinEditAnzPersonen;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.MemoEdit memoEditLizenzNehmer;
        private DevExpress.XtraEditors.TextEdit textEditSerienNr;
        private DevExpress.XtraEditors.LabelControl labelControlAnzPersonen;
        private DevExpress.XtraEditors.LabelControl labelControlGültigBis;
        private DevExpress.XtraEditors.LabelControl labelControlLizenzNehmer;
        private DevExpress.XtraEditors.LabelControl labelControlSerieNr;
    }
}
