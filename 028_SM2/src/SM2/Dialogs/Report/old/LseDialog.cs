using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons;
using Commons.API;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using UpdateService;
using SM2.BIZ.Model;
using SM2.Forms.Main;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Dialogs.Report.old;

public class LseDialog : XtraForm, IReportDialog {
    private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
    private readonly MouseScrollController _mouseController;

    private IContainer components;

    private PanelControl panelControlContent;

    private PanelControl panelControlButtons;

    private CheckEdit checkEditFavorit;

    private LanguageSelector languageSelector1;

    private SimpleButton simpleButtonEdit;

    private SimpleButton simpleButtonDrucken;

    private LabelControl labelControlSprache;

    private XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;

    private LabelControl labelControl8;

    private SpinEdit spinEditBisMonat;

    private SpinEdit spinEditVonMonat;

    private LabelControl labelControl3;

    private LabelControl labelControl2;

    private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;

    private LabelControl labelControlBisMA;

    private ReporFilterStorageControl reportFilterStorageControl1;

    internal LseDialog(ReportModel model) {
        InitializeComponent();

        _mouseController = new MouseScrollController(this);

        simpleButtonEdit.Visible = false;
        spinEditBisMonat.Value = spinEditVonMonat.Value = 10;

        mitarbeiterSelectorMulti1.ShowAll();

        _delegate = new ReportDialogDelegate<OldReportInputParams>(
            new LohnkontoReportHandler(),
            model,
            mainForm => new OldReportInputParams {
                MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                VonMonat = Convert.ToInt32(spinEditVonMonat.Value),
                BisMonat = Convert.ToInt32(spinEditBisMonat.Value),
                Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                Language = languageSelector1.GetSelected().Language,
            },
            () => {
                mitarbeiterSelectorMulti1.ErrorText = null;
                if (mitarbeiterSelectorMulti1.Selected.Count == 0) {
                    mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                    return false;
                }
                return true;
            }
        );

        reportFilterStorageControl1.ReportType = ReportDataType.LSE;
    }

    public bool IsPdfReport => false;

    public IPdfControl LLPreviewControl { get; set; }

    public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }
    public XtraForm Form => this;

    public LanguageSelector LanguageSelector => languageSelector1;

    public CheckEdit CheckEditFavorit => checkEditFavorit;

    public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

    public SimpleButton SimpleButtonEdit => simpleButtonEdit;

    public void UpdateParameters(IReportParams parameters) {
        OldReportInputParams para = (OldReportInputParams)parameters;
        mitarbeiterSelectorMulti1.SetSelected(para.MitarbeiterList);
        languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(para.Language));
        xtraUserControlJahrSelektion1.SetJahr(para.Jahr);

        spinEditVonMonat.EditValue = Convert.ToInt32(para.VonMonat);
        spinEditBisMonat.EditValue = Convert.ToInt32(para.BisMonat);
    }

    private void ReportInputBaseForm_Load(object sender, EventArgs e) {
        if (DesignMode) {
            return;
        }
        _delegate.InitUI(this, reportFilterStorageControl1);


        mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
    }

    protected override void Dispose(bool disposing) {
        if (disposing && components != null) {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    [GeneratedCode("Windows Form Designer", "17.0.0.0")]
    private void InitializeComponent() {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(LseDialog));
        panelControlContent = new DevExpress.XtraEditors.PanelControl();
        xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
        labelControl8 = new DevExpress.XtraEditors.LabelControl();
        spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
        spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
        labelControl3 = new DevExpress.XtraEditors.LabelControl();
        labelControl2 = new DevExpress.XtraEditors.LabelControl();
        mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
        labelControlBisMA = new DevExpress.XtraEditors.LabelControl();
        panelControlButtons = new DevExpress.XtraEditors.PanelControl();
        simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
        simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
        checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
        languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
        labelControlSprache = new DevExpress.XtraEditors.LabelControl();
        reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
        ((System.ComponentModel.ISupportInitialize)panelControlContent).BeginInit();
        panelControlContent.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)spinEditBisMonat.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)spinEditVonMonat.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)panelControlButtons).BeginInit();
        panelControlButtons.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).BeginInit();
        SuspendLayout();
        resources.ApplyResources(panelControlContent, "panelControlContent");
        panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControlContent.Controls.Add(xtraUserControlJahrSelektion1);
        panelControlContent.Controls.Add(labelControl8);
        panelControlContent.Controls.Add(spinEditBisMonat);
        panelControlContent.Controls.Add(spinEditVonMonat);
        panelControlContent.Controls.Add(labelControl3);
        panelControlContent.Controls.Add(labelControl2);
        panelControlContent.Controls.Add(mitarbeiterSelectorMulti1);
        panelControlContent.Controls.Add(labelControlBisMA);
        panelControlContent.Name = "panelControlContent";
        xtraUserControlJahrSelektion1.ErrorText = "";
        resources.ApplyResources(xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
        xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
        xtraUserControlJahrSelektion1.NotifyEnabled = true;
        xtraUserControlJahrSelektion1.Value = null;
        resources.ApplyResources(labelControl8, "labelControl8");
        labelControl8.Name = "labelControl8";
        resources.ApplyResources(spinEditBisMonat, "spinEditBisMonat");
        spinEditBisMonat.Name = "spinEditBisMonat";
        spinEditBisMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditBisMonat.Properties.Buttons")) });
        spinEditBisMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        spinEditBisMonat.Properties.MaxValue = new decimal(new int[4] { 12, 0, 0, 0 });
        spinEditBisMonat.Properties.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
        resources.ApplyResources(spinEditVonMonat, "spinEditVonMonat");
        spinEditVonMonat.Name = "spinEditVonMonat";
        spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[1] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditVonMonat.Properties.Buttons")) });
        spinEditVonMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
        spinEditVonMonat.Properties.MaxValue = new decimal(new int[4] { 12, 0, 0, 0 });
        spinEditVonMonat.Properties.MinValue = new decimal(new int[4] { 1, 0, 0, 0 });
        resources.ApplyResources(labelControl3, "labelControl3");
        labelControl3.Name = "labelControl3";
        resources.ApplyResources(labelControl2, "labelControl2");
        labelControl2.Name = "labelControl2";
        mitarbeiterSelectorMulti1.ErrorText = "";
        resources.ApplyResources(mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
        mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
        mitarbeiterSelectorMulti1.NotifyEnabled = true;
        resources.ApplyResources(labelControlBisMA, "labelControlBisMA");
        labelControlBisMA.Name = "labelControlBisMA";
        panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        panelControlButtons.Controls.Add(simpleButtonEdit);
        panelControlButtons.Controls.Add(simpleButtonDrucken);
        resources.ApplyResources(panelControlButtons, "panelControlButtons");
        panelControlButtons.Name = "panelControlButtons";
        resources.ApplyResources(simpleButtonEdit, "simpleButtonEdit");
        simpleButtonEdit.Name = "simpleButtonEdit";
        resources.ApplyResources(simpleButtonDrucken, "simpleButtonDrucken");
        simpleButtonDrucken.Name = "simpleButtonDrucken";
        resources.ApplyResources(checkEditFavorit, "checkEditFavorit");
        checkEditFavorit.Name = "checkEditFavorit";
        checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
        languageSelector1.ErrorText = "";
        resources.ApplyResources(languageSelector1, "languageSelector1");
        languageSelector1.Name = "languageSelector1";
        languageSelector1.NotifyEnabled = true;
        resources.ApplyResources(labelControlSprache, "labelControlSprache");
        labelControlSprache.Name = "labelControlSprache";
        reportFilterStorageControl1.DeleteEventHandler = null;
        resources.ApplyResources(reportFilterStorageControl1, "reportFilterStorageControl1");
        reportFilterStorageControl1.InitEventHandler = null;
        reportFilterStorageControl1.LoadEventHandler = null;
        reportFilterStorageControl1.Name = "reportFilterStorageControl1";
        reportFilterStorageControl1.ReportParams = null;
        reportFilterStorageControl1.ReportType = null;
        reportFilterStorageControl1.SaveEventHandler = null;
        reportFilterStorageControl1.StoredReportInput = null;
        resources.ApplyResources(this, "$this");
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        base.Controls.Add(reportFilterStorageControl1);
        base.Controls.Add(labelControlSprache);
        base.Controls.Add(panelControlButtons);
        base.Controls.Add(checkEditFavorit);
        base.Controls.Add(panelControlContent);
        base.Controls.Add(languageSelector1);
        base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        base.IconOptions.ShowIcon = false;
        base.Name = "LseDialog";
        base.Load += new System.EventHandler(ReportInputBaseForm_Load);
        ((System.ComponentModel.ISupportInitialize)panelControlContent).EndInit();
        panelControlContent.ResumeLayout(false);
        panelControlContent.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)spinEditBisMonat.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)spinEditVonMonat.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)panelControlButtons).EndInit();
        panelControlButtons.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }
}
