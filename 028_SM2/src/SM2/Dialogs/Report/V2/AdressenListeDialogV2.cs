/*
 * Builds a borderless report dialog that gathers a Mitarbeiter selection and a language and hands
 * them to a ReportDialogDelegateListAndLabels, together with a LohnblattReportHandler and the
 * optional model. The delegate gets two callbacks: one reads the current control values into an
 * OldBaseReportInput, the other decides whether that input may be used. UpdateParameters pushes
 * saved input back into the controls. The Load handler binds the delegate to this form and to the
 * filter storage control.
 */
using Commons;
using Commons.API;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Dialogs.Report.V2
{
    public class AdressenListeDialogV2 : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<OldBaseReportInput> _delegate;
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private PanelControl panelControlContent;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private LabelControl labelControlVonMA;
        private ReporFilterStorageControl reportFilterStorageControl1;

        internal AdressenListeDialogV2(ReportModel? model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The input factory ignores its argument and always takes Lohnlauf from
            // BIZ.Lohnlauf.AktuellerKey, so this dialog has no control for choosing it; the
            // language is whatever the selector holds when the factory runs.
            _delegate = new ReportDialogDelegateListAndLabels<OldBaseReportInput>(new LohnblattReportHandler(), model, 
                (_) => new OldBaseReportInput { MitarbeiterList = mitarbeiterSelectorMulti1.Selected, Language = languageSelector1.GetSelected().Language, Lohnlauf = BIZ.Lohnlauf.AktuellerKey },
                () =>
                {
                    // Clearing the error first stops a message from an earlier failed check from
                    // staying visible once entries are selected.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    // With zero selected entries the check shows the Allgemein_BitteAuswählen text
                    // on the selector and returns false.
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });
            // Set in the constructor, so the storage control already carries its report type when
            // Load calls InitUI.
            reportFilterStorageControl1.ReportType = ReportDataType.AdressListeV2;
        }

        #region BaseClass

        public bool IsPdfReport => true;
        public IPdfControl? LLPreviewControl { get; set; }

        public SplitGroupPanel? SplitGroupPanel { get; set; }

        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton? SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // The cast throws InvalidCastException for any other parameter type. Only the
            // selection and the language are restored, because the factory never reads a stored
            // Lohnlauf.
            var par = (OldBaseReportInput)parameters;
            mitarbeiterSelectorMulti1.SetSelected(par.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(par.Language));
        }

        #endregion

        #region Methods

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // The designer also raises Load; this guard keeps the delegate and the data-backed
            // selectors from running there.
            if (DesignMode) return;
            _delegate.InitUI(this, reportFilterStorageControl1);
            // Runs after InitUI and checks every entry.
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdressenListeDialogV2));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.labelControlVonMA = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.labelControlVonMA);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // labelControlVonMA
            // 
            resources.ApplyResources(this.labelControlVonMA, "labelControlVonMA");
            this.labelControlVonMA.Name = "labelControlVonMA";
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlButtons.Controls.Add(this.simpleButtonEdit);
            this.panelControlButtons.Controls.Add(this.simpleButtonDrucken);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonEdit
            // 
            resources.ApplyResources(this.simpleButtonEdit, "simpleButtonEdit");
            this.simpleButtonEdit.Name = "simpleButtonEdit";
            // 
            // simpleButtonDrucken
            // 
            resources.ApplyResources(this.simpleButtonDrucken, "simpleButtonDrucken");
            this.simpleButtonDrucken.Name = "simpleButtonDrucken";
            // 
            // checkEditFavorit
            // 
            resources.ApplyResources(this.checkEditFavorit, "checkEditFavorit");
            this.checkEditFavorit.Name = "checkEditFavorit";
            this.checkEditFavorit.Properties.Caption = resources.GetString("checkEditFavorit.Properties.Caption");
            // 
            // labelControlSprache
            // 
            resources.ApplyResources(this.labelControlSprache, "labelControlSprache");
            this.labelControlSprache.Name = "labelControlSprache";
            // 
            // languageSelector1
            // 
            this.languageSelector1.ErrorText = "";
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            // 
            // reportFilterStorageControl1
            // 
            this.reportFilterStorageControl1.DeleteEventHandler = null;
            resources.ApplyResources(this.reportFilterStorageControl1, "reportFilterStorageControl1");
            this.reportFilterStorageControl1.InitEventHandler = null;
            this.reportFilterStorageControl1.LoadEventHandler = null;
            this.reportFilterStorageControl1.Name = "reportFilterStorageControl1";
            this.reportFilterStorageControl1.ReportParams = null;
            this.reportFilterStorageControl1.ReportType = null;
            this.reportFilterStorageControl1.SaveEventHandler = null;
            this.reportFilterStorageControl1.StoredReportInput = null;
            // 
            // AdressenListeDialogV2
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.reportFilterStorageControl1);
            this.Controls.Add(this.labelControlSprache);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.checkEditFavorit);
            this.Controls.Add(this.panelControlContent);
            this.Controls.Add(this.languageSelector1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.ShowIcon = false;
            this.Name = "AdressenListeDialogV2";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion
    }
}
