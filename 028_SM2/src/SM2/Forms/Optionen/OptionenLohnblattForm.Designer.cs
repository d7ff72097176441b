namespace SM2.Forms.Optionen
{
    partial class OptionenLohnblattForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionenLohnblattForm));
            this.pwdEditor1 = new CommonsUI.UserControls.PwdEditor();
            this.labelControlPwd = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditPrinter = new DevExpress.XtraEditors.ComboBoxEdit();
            this.linkedServiceTokenEditorFileName = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
            this.linkedServiceTokenEditorDirectory = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
            this.labelControlFileName = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDirectory = new DevExpress.XtraEditors.LabelControl();
            this.labelControlRoot = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPrinter = new DevExpress.XtraEditors.LabelControl();
            this.labelControlDatei = new DevExpress.XtraEditors.LabelControl();
            this.directoryBrowserControlRoot = new CommonsUI.UserControls.DirectoryBrowserControl1();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.linkedServiceTokenEditorMail = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
            this.labelControlMail = new DevExpress.XtraEditors.LabelControl();
            this.gridLookUpEditReports = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportname0 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportname3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControlReport = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEPost = new DevExpress.XtraEditors.LabelControl();
            this.linkedServiceTokenEditorEPost = new SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.Vorganbe = new DevExpress.XtraEditors.LabelControl();
            this.linkServiceTypeSelector1 = new SM2.UserControls.LinkServiceTypeSelector();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrinter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            this.SuspendLayout();
            // 
            // pwdEditor1
            // 
            resources.ApplyResources(this.pwdEditor1, "pwdEditor1");
            this.pwdEditor1.Name = "pwdEditor1";
            // 
            // labelControlPwd
            // 
            this.labelControlPwd.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlPwd.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(this.labelControlPwd, "labelControlPwd");
            this.labelControlPwd.Name = "labelControlPwd";
            // 
            // comboBoxEditPrinter
            // 
            resources.ApplyResources(this.comboBoxEditPrinter, "comboBoxEditPrinter");
            this.comboBoxEditPrinter.Name = "comboBoxEditPrinter";
            this.comboBoxEditPrinter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditPrinter.Properties.Buttons"))))});
            // 
            // linkedServiceTokenEditorFileName
            // 
            this.linkedServiceTokenEditorFileName.ErrorText = "";
            resources.ApplyResources(this.linkedServiceTokenEditorFileName, "linkedServiceTokenEditorFileName");
            this.linkedServiceTokenEditorFileName.Name = "linkedServiceTokenEditorFileName";
            this.linkedServiceTokenEditorFileName.Token = "";
            // 
            // linkedServiceTokenEditorDirectory
            // 
            this.linkedServiceTokenEditorDirectory.ErrorText = "";
            resources.ApplyResources(this.linkedServiceTokenEditorDirectory, "linkedServiceTokenEditorDirectory");
            this.linkedServiceTokenEditorDirectory.Name = "linkedServiceTokenEditorDirectory";
            this.linkedServiceTokenEditorDirectory.Token = "";
            // 
            // labelControlFileName
            // 
            resources.ApplyResources(this.labelControlFileName, "labelControlFileName");
            this.labelControlFileName.Name = "labelControlFileName";
            // 
            // labelControlDirectory
            // 
            resources.ApplyResources(this.labelControlDirectory, "labelControlDirectory");
            this.labelControlDirectory.Name = "labelControlDirectory";
            // 
            // labelControlRoot
            // 
            resources.ApplyResources(this.labelControlRoot, "labelControlRoot");
            this.labelControlRoot.Name = "labelControlRoot";
            // 
            // labelControlPrinter
            // 
            this.labelControlPrinter.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlPrinter.Appearance.Font")));
            this.labelControlPrinter.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlPrinter, "labelControlPrinter");
            this.labelControlPrinter.Name = "labelControlPrinter";
            // 
            // labelControlDatei
            // 
            this.labelControlDatei.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlDatei.Appearance.Font")));
            this.labelControlDatei.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlDatei, "labelControlDatei");
            this.labelControlDatei.Name = "labelControlDatei";
            // 
            // directoryBrowserControlRoot
            // 
            this.directoryBrowserControlRoot.ErrorText = "";
            resources.ApplyResources(this.directoryBrowserControlRoot, "directoryBrowserControlRoot");
            this.directoryBrowserControlRoot.Name = "directoryBrowserControlRoot";
            this.directoryBrowserControlRoot.Tag = "";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // linkedServiceTokenEditorMail
            // 
            this.linkedServiceTokenEditorMail.ErrorText = "";
            resources.ApplyResources(this.linkedServiceTokenEditorMail, "linkedServiceTokenEditorMail");
            this.linkedServiceTokenEditorMail.Name = "linkedServiceTokenEditorMail";
            this.linkedServiceTokenEditorMail.Token = "";
            // 
            // labelControlMail
            // 
            this.labelControlMail.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlMail.Appearance.Font")));
            this.labelControlMail.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlMail, "labelControlMail");
            this.labelControlMail.Name = "labelControlMail";
            // 
            // gridLookUpEditReports
            // 
            resources.ApplyResources(this.gridLookUpEditReports, "gridLookUpEditReports");
            this.gridLookUpEditReports.Name = "gridLookUpEditReports";
            this.gridLookUpEditReports.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("gridLookUpEditReports.Properties.Buttons"))))});
            this.gridLookUpEditReports.Properties.DataSource = typeof(SM2.BIZ.Model.ReportModel);
            this.gridLookUpEditReports.Properties.NullText = resources.GetString("gridLookUpEditReports.Properties.NullText");
            this.gridLookUpEditReports.Properties.PopupView = this.gridLookUpEdit1View;
            this.gridLookUpEditReports.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.gridLookUpEditReports_CustomDisplayText);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportname0,
            this.colReportname1,
            this.colReportname2,
            this.colReportname3});
            this.gridLookUpEdit1View.DetailHeight = 416;
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsEditForm.PopupEditFormWidth = 914;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.gridLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colReportname0
            // 
            this.colReportname0.FieldName = "Reportname0";
            this.colReportname0.MinWidth = 23;
            this.colReportname0.Name = "colReportname0";
            resources.ApplyResources(this.colReportname0, "colReportname0");
            // 
            // colReportname1
            // 
            this.colReportname1.FieldName = "Reportname1";
            this.colReportname1.MinWidth = 23;
            this.colReportname1.Name = "colReportname1";
            resources.ApplyResources(this.colReportname1, "colReportname1");
            // 
            // colReportname2
            // 
            this.colReportname2.FieldName = "Reportname2";
            this.colReportname2.MinWidth = 23;
            this.colReportname2.Name = "colReportname2";
            resources.ApplyResources(this.colReportname2, "colReportname2");
            // 
            // colReportname3
            // 
            this.colReportname3.FieldName = "Reportname3";
            this.colReportname3.MinWidth = 23;
            this.colReportname3.Name = "colReportname3";
            resources.ApplyResources(this.colReportname3, "colReportname3");
            // 
            // labelControlReport
            // 
            this.labelControlReport.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleRight;
            this.labelControlReport.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(this.labelControlReport, "labelControlReport");
            this.labelControlReport.Name = "labelControlReport";
            // 
            // labelControlEPost
            // 
            this.labelControlEPost.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlEPost.Appearance.Font")));
            this.labelControlEPost.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControlEPost, "labelControlEPost");
            this.labelControlEPost.Name = "labelControlEPost";
            // 
            // linkedServiceTokenEditorEPost
            // 
            this.linkedServiceTokenEditorEPost.ErrorText = "";
            resources.ApplyResources(this.linkedServiceTokenEditorEPost, "linkedServiceTokenEditorEPost");
            this.linkedServiceTokenEditorEPost.Name = "linkedServiceTokenEditorEPost";
            this.linkedServiceTokenEditorEPost.Token = "";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl2.Appearance.Font")));
            this.labelControl2.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // Vorganbe
            // 
            resources.ApplyResources(this.Vorganbe, "Vorganbe");
            this.Vorganbe.Name = "Vorganbe";
            // 
            // linkServiceTypeSelector1
            // 
            this.linkServiceTypeSelector1.ErrorText = "";
            resources.ApplyResources(this.linkServiceTypeSelector1, "linkServiceTypeSelector1");
            this.linkServiceTypeSelector1.Name = "linkServiceTypeSelector1";
            this.linkServiceTypeSelector1.NotifyEnabled = true;
            this.linkServiceTypeSelector1.Selected = null;
            this.linkServiceTypeSelector1.Value = null;
            // 
            // OptionenLohnblattForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.linkServiceTypeSelector1);
            this.Controls.Add(this.Vorganbe);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.linkedServiceTokenEditorEPost);
            this.Controls.Add(this.labelControlEPost);
            this.Controls.Add(this.labelControlReport);
            this.Controls.Add(this.gridLookUpEditReports);
            this.Controls.Add(this.linkedServiceTokenEditorMail);
            this.Controls.Add(this.labelControlMail);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.directoryBrowserControlRoot);
            this.Controls.Add(this.comboBoxEditPrinter);
            this.Controls.Add(this.linkedServiceTokenEditorFileName);
            this.Controls.Add(this.linkedServiceTokenEditorDirectory);
            this.Controls.Add(this.labelControlFileName);
            this.Controls.Add(this.labelControlDirectory);
            this.Controls.Add(this.labelControlRoot);
            this.Controls.Add(this.labelControlPrinter);
            this.Controls.Add(this.labelControlDatei);
            this.Controls.Add(this.pwdEditor1);
            this.Controls.Add(this.labelControlPwd);
            this.Name = "OptionenLohnblattForm";
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditPrinter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private CommonsUI.UserControls.PwdEditor pwdEditor1;
        private DevExpress.XtraEditors.LabelControl labelControlPwd;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditPrinter;
        private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorFileName;
        private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorDirectory;
        private DevExpress.XtraEditors.LabelControl labelControlFileName;
        private DevExpress.XtraEditors.LabelControl labelControlDirectory;
        private DevExpress.XtraEditors.LabelControl labelControlRoot;
        private DevExpress.XtraEditors.LabelControl labelControlPrinter;
        private DevExpress.XtraEditors.LabelControl labelControlDatei;
        private CommonsUI.UserControls.DirectoryBrowserControl1 directoryBrowserControlRoot;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorMail;
        private DevExpress.XtraEditors.LabelControl labelControlMail;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditReports;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colReportname0;
        private DevExpress.XtraGrid.Columns.GridColumn colReportname1;
        private DevExpress.XtraGrid.Columns.GridColumn colReportname2;
        private DevExpress.XtraGrid.Columns.GridColumn colReportname3;
        private DevExpress.XtraEditors.LabelControl labelControlReport;
        private DevExpress.XtraEditors.LabelControl labelControlEPost;
        private SM2.UserControls.LinkedServiceToken.LinkedServiceTokenEditor linkedServiceTokenEditorEPost;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl Vorganbe;
        private SM2.UserControls.LinkServiceTypeSelector linkServiceTypeSelector1;
    }
}
