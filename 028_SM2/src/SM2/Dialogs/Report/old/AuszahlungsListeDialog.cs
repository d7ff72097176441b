/*
 * Builds the older, non-PDF dialog for the Auszahlungsliste report: the user picks a Lohnlauf, a
 * Mitarbeiter selection, a payment type and a language. A ReportDialogDelegate receives a
 * LohnblattReportHandler, the optional model, a factory that turns the controls into an
 * OldBaseReportInput, and a validator for the selection. UpdateParameters copies a saved input
 * back into the controls. The Load handler first binds the delegate, then sets the Lohnlauf and
 * selection defaults.
 */
using Commons;
using Commons.API;
using CommonsUI.API;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.UserControls;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Dialogs.Report.old
{
    public class AuszahlungsListeDialog : XtraForm, IReportDialog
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
        private ComboBoxEdit comboBoxEditZahlungsart;
        private XtraUserControlLL xtraUserControlLL1;
        private LabelControl labelControlZahlungsart;
        private LabelControl labelControlLohnlauf;
        private LabelControl labelControlVonMA;
        private ReporFilterStorageControl reportFilterStorageControl1;

        internal AuszahlungsListeDialog(ReportModel? model)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The edit button is hidden here. It is still exposed through SimpleButtonEdit.
            simpleButtonEdit.Visible = false;
            // The factory stores the combo box position twice: ZahlungsArt keeps the raw index,
            // and NurBar is true only when the index is 1. For example, index 2 gives ZahlungsArt
            // 2 and NurBar false, and no selection (-1) gives -1 and false.
            _delegate = new ReportDialogDelegate<OldBaseReportInput>(new LohnblattReportHandler(), model, (_) => new OldBaseReportInput
                {
                    Lohnlauf = xtraUserControlLL1.GetValue(),
                    MitarbeiterList = mitarbeiterSelectorMulti1.Selected,
                    NurBar = comboBoxEditZahlungsart.SelectedIndex == 1,
                    ZahlungsArt = comboBoxEditZahlungsart.SelectedIndex,
                    Language = languageSelector1.GetSelected().Language
                },
                () =>
                {
                    // Reset first so a fixed selection clears an earlier error.
                    mitarbeiterSelectorMulti1.ErrorText = null;
                    // An empty selection sets the please-select text and blocks the report by
                    // returning false.
                    if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                    {
                        mitarbeiterSelectorMulti1.ErrorText = Properties.Resources.Allgemein_BitteAuswählen;
                        return false;
                    }

                    return true;
                });
            // Set before Load, so InitUI finds the report type already on the storage control.
            reportFilterStorageControl1.ReportType = ReportDataType.Auszahlungsliste;
        }

        #region BaseClass

        /// <summary>
        /// False here, unlike the V2 dialog.
        /// </summary>
        public bool IsPdfReport => false;
        public IPdfControl? LLPreviewControl { get; set; }

        public SplitGroupPanel? SplitGroupPanel { get; set; }

        public XtraForm Form => this;
        public LanguageSelector LanguageSelector => languageSelector1;
        public CheckEdit CheckEditFavorit => checkEditFavorit;
        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;
        public SimpleButton? SimpleButtonEdit => simpleButtonEdit;

        public void UpdateParameters(IReportParams parameters)
        {
            // The cast throws InvalidCastException for any other IReportParams type.
            var par = (OldBaseReportInput)parameters;
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(par.Language));
            mitarbeiterSelectorMulti1.SetSelected(par.MitarbeiterList);
            // Unlike the V2 dialog, the stored Lohnlauf is restored, because the factory reads it
            // from this control.
            xtraUserControlLL1.SetValue(par.Lohnlauf);
            // The stored index goes straight back into the combo box, which keeps the
            // ZahlungsArt-to-NurBar mapping from the factory.
            comboBoxEditZahlungsart.SelectedIndex = par.ZahlungsArt;
        }

        #endregion

        #region Methods

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Design-time Load must not reach the delegate or the runtime data.
            if (DesignMode) return;
            _delegate.InitUI(this, reportFilterStorageControl1);
            // Defaults to the current Lohnlauf key once the delegate has bound the UI.
            xtraUserControlLL1.SetValue(Lohnlauf.AktuellerKey);
            // Runs after InitUI and checks every entry.
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only when disposing is true.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AuszahlungsListeDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.comboBoxEditZahlungsart = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraUserControlLL1 = new CommonsUI.UserControls.XtraUserControlLL();
            this.labelControlZahlungsart = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLohnlauf = new DevExpress.XtraEditors.LabelControl();
            this.labelControlVonMA = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZahlungsart.Properties)).BeginInit();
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
            this.panelControlContent.Controls.Add(this.comboBoxEditZahlungsart);
            this.panelControlContent.Controls.Add(this.xtraUserControlLL1);
            this.panelControlContent.Controls.Add(this.labelControlZahlungsart);
            this.panelControlContent.Controls.Add(this.labelControlLohnlauf);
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
            // comboBoxEditZahlungsart
            // 
            resources.ApplyResources(this.comboBoxEditZahlungsart, "comboBoxEditZahlungsart");
            this.comboBoxEditZahlungsart.Name = "comboBoxEditZahlungsart";
            this.comboBoxEditZahlungsart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditZahlungsart.Properties.Buttons"))))});
            this.comboBoxEditZahlungsart.Properties.Items.AddRange(new object[] {
            resources.GetString("comboBoxEditZahlungsart.Properties.Items"),
            resources.GetString("comboBoxEditZahlungsart.Properties.Items1"),
            resources.GetString("comboBoxEditZahlungsart.Properties.Items2")});
            this.comboBoxEditZahlungsart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // xtraUserControlLL1
            // 
            this.xtraUserControlLL1.ErrorText = "";
            resources.ApplyResources(this.xtraUserControlLL1, "xtraUserControlLL1");
            this.xtraUserControlLL1.Name = "xtraUserControlLL1";
            this.xtraUserControlLL1.NotifyEnabled = true;
            // 
            // labelControlZahlungsart
            // 
            resources.ApplyResources(this.labelControlZahlungsart, "labelControlZahlungsart");
            this.labelControlZahlungsart.Name = "labelControlZahlungsart";
            // 
            // labelControlLohnlauf
            // 
            resources.ApplyResources(this.labelControlLohnlauf, "labelControlLohnlauf");
            this.labelControlLohnlauf.Name = "labelControlLohnlauf";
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
            // languageSelector1
            // 
            this.languageSelector1.ErrorText = "";
            resources.ApplyResources(this.languageSelector1, "languageSelector1");
            this.languageSelector1.Name = "languageSelector1";
            this.languageSelector1.NotifyEnabled = true;
            // 
            // labelControlSprache
            // 
            resources.ApplyResources(this.labelControlSprache, "labelControlSprache");
            this.labelControlSprache.Name = "labelControlSprache";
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
            // AuszahlungsListeDialog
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
            this.Name = "AuszahlungsListeDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZahlungsart.Properties)).EndInit();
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
