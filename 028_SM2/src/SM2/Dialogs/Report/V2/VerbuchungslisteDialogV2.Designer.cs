namespace SM2.Dialogs.Report.V2;

partial class VerbuchungslisteDialogV2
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

    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(VerbuchungslisteDialogV2));
        panelControlContent = new DevExpress.XtraEditors.PanelControl();
        xtraUserControlLohnartBis = new UserControls.XtraUserControlLohnart();
        xtraUserControlLohnartVon = new UserControls.XtraUserControlLohnart();
        labelControlBisLohnart = new DevExpress.XtraEditors.LabelControl();
        labelControlVonLohnart = new DevExpress.XtraEditors.LabelControl();
        xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
        labelControlLohnlauf = new DevExpress.XtraEditors.LabelControl();
        checkEditNichtKontierteAusblenden = new DevExpress.XtraEditors.CheckEdit();
        panelControlButtons = new DevExpress.XtraEditors.PanelControl();
        simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
        simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
        checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
        languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
        labelControlSprache = new DevExpress.XtraEditors.LabelControl();
        reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
        ((System.ComponentModel.ISupportInitialize)panelControlContent).BeginInit();
        panelControlContent.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)checkEditNichtKontierteAusblenden.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControlButtons).BeginInit();
        panelControlButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).BeginInit();
        this.SuspendLayout();
        // 
        // panelControlContent
        // 
        resources.ApplyResources(panelControlContent, "panelControlContent");
        panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControlContent.Controls.Add(xtraUserControlLL1);
        panelControlContent.Controls.Add(labelControlLohnlauf);
        panelControlContent.Controls.Add(checkEditNichtKontierteAusblenden);
        panelControlContent.Controls.Add(xtraUserControlLohnartBis);
        panelControlContent.Controls.Add(xtraUserControlLohnartVon);
        panelControlContent.Controls.Add(labelControlBisLohnart);
        panelControlContent.Controls.Add(labelControlVonLohnart);
        panelControlContent.Name = "panelControlContent";
        // 
        // xtraUserControlLohnartBis
        // 
        xtraUserControlLohnartBis.Error = "";
        xtraUserControlLohnartBis.Loa = 0;
        resources.ApplyResources(xtraUserControlLohnartBis, "xtraUserControlLohnartBis");
        xtraUserControlLohnartBis.Name = "xtraUserControlLohnartBis";
        xtraUserControlLohnartBis.NotifyEnabled = true;
        // 
        // xtraUserControlLohnartVon
        // 
        xtraUserControlLohnartVon.Error = "";
        xtraUserControlLohnartVon.Loa = 0;
        resources.ApplyResources(xtraUserControlLohnartVon, "xtraUserControlLohnartVon");
        xtraUserControlLohnartVon.Name = "xtraUserControlLohnartVon";
        xtraUserControlLohnartVon.NotifyEnabled = true;
        // 
        // labelControlBisLohnart
        // 
        resources.ApplyResources(labelControlBisLohnart, "labelControlBisLohnart");
        labelControlBisLohnart.Name = "labelControlBisLohnart";
        // 
        // labelControlVonLohnart
        // 
        resources.ApplyResources(labelControlVonLohnart, "labelControlVonLohnart");
        labelControlVonLohnart.Name = "labelControlVonLohnart";
        // 
        // xtraUserControlLL1
        // 
        xtraUserControlLL1.ErrorText = "";
        resources.ApplyResources(xtraUserControlLL1, "xtraUserControlLL1");
        xtraUserControlLL1.Name = "xtraUserControlLL1";
        xtraUserControlLL1.NotifyEnabled = true;
        // 
        // labelControlLohnlauf
        // 
        resources.ApplyResources(labelControlLohnlauf, "labelControlLohnlauf");
        labelControlLohnlauf.Name = "labelControlLohnlauf";
        // 
        // checkEditNichtKontierteAusblenden
        // 
        resources.ApplyResources(checkEditNichtKontierteAusblenden, "checkEditNichtKontierteAusblenden");
        checkEditNichtKontierteAusblenden.Name = "checkEditNichtKontierteAusblenden";
        checkEditNichtKontierteAusblenden.Properties.AutoWidth = true;
        checkEditNichtKontierteAusblenden.Properties.Caption = resources.GetString("checkEditNichtKontierteAusblenden.Properties.Caption");
        // 
        // panelControlButtons
        // 
        panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControlButtons.Controls.Add(simpleButtonEdit);
        panelControlButtons.Controls.Add(simpleButtonDrucken);
        resources.ApplyResources(panelControlButtons, "panelControlButtons");
        panelControlButtons.Name = "panelControlButtons";
        // 
        // simpleButtonEdit
        // 
        resources.ApplyResources(simpleButtonEdit, "simpleButtonEdit");
        simpleButtonEdit.Name = "simpleButtonEdit";
        // 
        // simpleButtonDrucken
        // 
        resources.ApplyResources(simpleButtonDrucken, "simpleButtonDrucken");
        simpleButtonDrucken.Name = "simpleButtonDrucken";
        // 
        // checkEditFavorit
        // 
        resources.ApplyResources(checkEditFavorit, "checkEditFavorit");
        checkEditFavorit.Name = "checkEditFavorit";
        checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
        // 
        // languageSelector1
        // 
        languageSelector1.ErrorText = "";
        resources.ApplyResources(languageSelector1, "languageSelector1");
        languageSelector1.Name = "languageSelector1";
        languageSelector1.NotifyEnabled = true;
        // 
        // labelControlSprache
        // 
        resources.ApplyResources(labelControlSprache, "labelControlSprache");
        labelControlSprache.Name = "labelControlSprache";
        // 
        // reportFilterStorageControl1
        // 
        reportFilterStorageControl1.DeleteEventHandler = null;
        resources.ApplyResources(reportFilterStorageControl1, "reportFilterStorageControl1");
        reportFilterStorageControl1.InitEventHandler = null;
        reportFilterStorageControl1.LoadEventHandler = null;
        reportFilterStorageControl1.Name = "reportFilterStorageControl1";
        reportFilterStorageControl1.ReportParams = null;
        reportFilterStorageControl1.ReportType = null;
        reportFilterStorageControl1.SaveEventHandler = null;
        reportFilterStorageControl1.StoredReportInput = null;
        // 
        // VerbuchungslisteDialogV2
        // 
        resources.ApplyResources(this, "$this");
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        Controls.Add(reportFilterStorageControl1);
        Controls.Add(labelControlSprache);
        Controls.Add(panelControlButtons);
        Controls.Add(checkEditFavorit);
        Controls.Add(panelControlContent);
        Controls.Add(languageSelector1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        IconOptions.ShowIcon = false;
        Name = "VerbuchungslisteDialogV2";
        Load += ReportInputBaseForm_Load;
        ((System.ComponentModel.ISupportInitialize)panelControlContent).EndInit();
        panelControlContent.ResumeLayout(false);
        panelControlContent.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)checkEditNichtKontierteAusblenden.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControlButtons).EndInit();
        panelControlButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraEditors.PanelControl panelControlContent;
    private DevExpress.XtraEditors.PanelControl panelControlButtons;
    private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
    private CommonsUI.UserControls.LanguageSelector languageSelector1;
    private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
    private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
    private DevExpress.XtraEditors.LabelControl labelControlSprache;
    private CommonsUI.UserControls.XtraUserControlLL xtraUserControlLL1;
    private DevExpress.XtraEditors.LabelControl labelControlLohnlauf;
    private DevExpress.XtraEditors.CheckEdit checkEditNichtKontierteAusblenden;
    private UserControls.XtraUserControlLohnart xtraUserControlLohnartBis;
    private UserControls.XtraUserControlLohnart xtraUserControlLohnartVon;
    private DevExpress.XtraEditors.LabelControl labelControlBisLohnart;
    private DevExpress.XtraEditors.LabelControl labelControlVonLohnart;
    private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
}
