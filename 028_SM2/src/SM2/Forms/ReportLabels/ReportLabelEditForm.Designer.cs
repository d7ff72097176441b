namespace SM2.Forms.ReportLabels
{
    partial class ReportLabelEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private System.Windows.Forms.BindingSource userRoleModelBindingSource;
        private DevExpress.XtraEditors.TextEdit textEditEnglish;
        private DevExpress.XtraEditors.TextEdit textEditItalian;
        private DevExpress.XtraEditors.LabelControl labelControlItalianTitle;
        private DevExpress.XtraEditors.TextEdit textEditFrench;
        private DevExpress.XtraEditors.TextEdit textEditGerman;
        private DevExpress.XtraEditors.LabelControl labelControlFrenchTitle;
        private DevExpress.XtraEditors.LabelControl labelControlGermanTitle;
        private DevExpress.XtraEditors.LabelControl labelControlKeyTitle;
        private DevExpress.XtraEditors.TextEdit textEditKey;
        private DevExpress.XtraEditors.LabelControl labelControlEnglishTitle;
        private DevExpress.XtraEditors.CheckEdit checkEditStd;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportLabelEditForm));
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.userRoleModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textEditKey = new DevExpress.XtraEditors.TextEdit();
            this.labelControlKeyTitle = new DevExpress.XtraEditors.LabelControl();
            this.textEditEnglish = new DevExpress.XtraEditors.TextEdit();
            this.labelControlEnglishTitle = new DevExpress.XtraEditors.LabelControl();
            this.textEditItalian = new DevExpress.XtraEditors.TextEdit();
            this.labelControlItalianTitle = new DevExpress.XtraEditors.LabelControl();
            this.textEditFrench = new DevExpress.XtraEditors.TextEdit();
            this.textEditGerman = new DevExpress.XtraEditors.TextEdit();
            this.labelControlFrenchTitle = new DevExpress.XtraEditors.LabelControl();
            this.labelControlGermanTitle = new DevExpress.XtraEditors.LabelControl();
            this.checkEditStd = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEnglish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItalian.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFrench.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGerman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStd.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // textEditKey
            // 
            resources.ApplyResources(this.textEditKey, "textEditKey");
            this.textEditKey.Name = "textEditKey";
            // 
            // labelControlKeyTitle
            // 
            resources.ApplyResources(this.labelControlKeyTitle, "labelControlKeyTitle");
            this.labelControlKeyTitle.Name = "labelControlKeyTitle";
            // 
            // textEditEnglish
            // 
            resources.ApplyResources(this.textEditEnglish, "textEditEnglish");
            this.textEditEnglish.Name = "textEditEnglish";
            // 
            // labelControlEnglishTitle
            // 
            resources.ApplyResources(this.labelControlEnglishTitle, "labelControlEnglishTitle");
            this.labelControlEnglishTitle.Name = "labelControlEnglishTitle";
            // 
            // textEditItalian
            // 
            resources.ApplyResources(this.textEditItalian, "textEditItalian");
            this.textEditItalian.Name = "textEditItalian";
            // 
            // labelControlItalianTitle
            // 
            resources.ApplyResources(this.labelControlItalianTitle, "labelControlItalianTitle");
            this.labelControlItalianTitle.Name = "labelControlItalianTitle";
            // 
            // textEditFrench
            // 
            resources.ApplyResources(this.textEditFrench, "textEditFrench");
            this.textEditFrench.Name = "textEditFrench";
            // 
            // textEditGerman
            // 
            resources.ApplyResources(this.textEditGerman, "textEditGerman");
            this.textEditGerman.Name = "textEditGerman";
            // 
            // labelControlFrenchTitle
            // 
            resources.ApplyResources(this.labelControlFrenchTitle, "labelControlFrenchTitle");
            this.labelControlFrenchTitle.Name = "labelControlFrenchTitle";
            // 
            // labelControlGermanTitle
            // 
            resources.ApplyResources(this.labelControlGermanTitle, "labelControlGermanTitle");
            this.labelControlGermanTitle.Name = "labelControlGermanTitle";
            // 
            // checkEditStd
            // 
            resources.ApplyResources(this.checkEditStd, "checkEditStd");
            this.checkEditStd.Name = "checkEditStd";
            this.checkEditStd.Properties.Caption = resources.GetString("checkEditStd.Properties.Caption");
            // 
            // ReportLabelEditForm
            // 
            this.AcceptButton = this.simpleButtonOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.checkEditStd);
            this.Controls.Add(this.simpleButtonCancel);
            this.Controls.Add(this.labelControlKeyTitle);
            this.Controls.Add(this.textEditKey);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.labelControlGermanTitle);
            this.Controls.Add(this.labelControlItalianTitle);
            this.Controls.Add(this.labelControlFrenchTitle);
            this.Controls.Add(this.textEditItalian);
            this.Controls.Add(this.textEditEnglish);
            this.Controls.Add(this.textEditFrench);
            this.Controls.Add(this.textEditGerman);
            this.Controls.Add(this.labelControlEnglishTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "ReportLabelEditForm";
            this.Tag = "";
            this.Load += new System.EventHandler(this.ReportLabelEditForm_Load_1);
            ((System.ComponentModel.ISupportInitialize)(this.userRoleModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditKey.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditEnglish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditItalian.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFrench.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGerman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditStd.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;
    }
}
