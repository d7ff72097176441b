/*
 * Collects input for a service-anniversary report: the selected employees, a year, a month range,
 * an anniversary interval and the report language. The constructor gives a ReportDialogDelegate
 * two lambdas. One builds an OldReportInputParams from the current control values, and the other
 * blocks the report while no employee is selected. UpdateParameters does the reverse and pushes a
 * stored parameter set back into the controls. The Load handler calls InitUI with the filter
 * storage control and then preselects all employees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.UserControls;
using DevExpress.XtraEditors;
using SM2.Properties;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.BIZ.Model;


namespace SM2.Dialogs.Report
{
    public class JubilaeumDialog : XtraForm, IReportDialog
    {
        /// <summary>
        /// Holds the builder and validation callbacks. It is created once in the constructor, and
        /// InitUI is called on it from the Load handler.
        /// </summary>
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;
        public SplitGroupPanel SplitGroupPanel { get; set; }
        public bool IsPdfReport => false;
        public CommonsUI.API.IPdfControl LLPreviewControl { get; set; }
        public XtraForm Form => this;

        public LanguageSelector LanguageSelector => languageSelector1;

        public CheckEdit CheckEditFavorit => checkEditFavorit;

        public SimpleButton SimpleButtonDrucken => simpleButtonDrucken;

        public SimpleButton SimpleButtonEdit => simpleButtonEdit;

        internal JubilaeumDialog(ReportModel model)
        {
            InitializeComponent();
            // The builder reads each control's Value at the moment it is called. When no year is
            // chosen, Value?.jahr is null and Convert.ToInt32 returns 0, so Jahr becomes 0.
            _delegate = new ReportDialogDelegate<SM2.Reports.InputParams.OldReportInputParams>(new LohnkontoReportHandler(), model, mainForm =>
            {
                var output = new SM2.Reports.InputParams.OldReportInputParams
                {
                   MitarbeiterList = mitarbeiterSelectorMulti1.Selected?.Select(x => x.key_mitarbeiter).ToList(),
                    VonMonat = Convert.ToInt32(this.spinEditVonMonat.Value),
                    BisMonat = Convert.ToInt32(this.spinEditBisMonat.Value),
                    Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr),
                    Intervall = Convert.ToInt32(this.spinEditJubiIntervall.Value),
                    Language = languageSelector1.GetSelected().Language
                };
                return output;
            }, () =>
            {
                // Clearing the error text first removes a message left by an earlier failed
                // attempt once an employee has been picked. An empty selection sets the
                // Allgemein_BitteAuswählen text again and returns false.
                this.mitarbeiterSelectorMulti1.ErrorText = null;
                if (this.mitarbeiterSelectorMulti1.Selected.Count == 0)
                {
                    this.mitarbeiterSelectorMulti1.ErrorText = Resources.Allgemein_BitteAuswählen;
                    return false;
                }
                return true;
            });
            // This is set in the constructor, so the filter storage control already has its report
            // type when Load calls InitUI.
            this.reportFilterStorageControl1.ReportType = Commons.ReportDataType.Jubilaeumsliste;
        }

        public void UpdateParameters(Commons.API.IReportParams parameters)
        {
            // The cast throws InvalidCastException if a stored set of any other params type is
            // passed in.
            var p = (OldReportInputParams)parameters;
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);
            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));
            this.xtraUserControlJahrSelektion1.SetJahr(p.Jahr);
            this.spinEditVonMonat.EditValue = Convert.ToInt32(p.VonMonat);
            this.spinEditBisMonat.EditValue = Convert.ToInt32(p.BisMonat);
            this.spinEditJubiIntervall.EditValue = Convert.ToInt32(p.Intervall);
        }

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // In the Windows Forms designer, the delegate wiring and the employee preselection are
            // skipped.
            if (DesignMode)
            {
                return;
            }

            this._delegate.InitUI(this, reportFilterStorageControl1);
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);


        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JubilaeumDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
            this.spinEditJubiIntervall = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlJubiIntervall = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBisMA = new DevExpress.XtraEditors.LabelControl();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonEdit = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDrucken = new DevExpress.XtraEditors.SimpleButton();
            this.checkEditFavorit = new DevExpress.XtraEditors.CheckEdit();
            this.languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            this.labelControlSprache = new DevExpress.XtraEditors.LabelControl();
            this.reportFilterStorageControl1 = new CommonsUI.UserControls.ReporFilterStorageControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).BeginInit();
            this.panelControlContent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditJubiIntervall.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlContent
            // 
            resources.ApplyResources(this.panelControlContent, "panelControlContent");
            this.panelControlContent.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlContent.Controls.Add(this.xtraUserControlJahrSelektion1);
            this.panelControlContent.Controls.Add(this.labelControl8);
            this.panelControlContent.Controls.Add(this.spinEditBisMonat);
            this.panelControlContent.Controls.Add(this.spinEditVonMonat);
            this.panelControlContent.Controls.Add(this.labelControl3);
            this.panelControlContent.Controls.Add(this.labelControl2);
            this.panelControlContent.Controls.Add(this.mitarbeiterSelectorMulti1);
            this.panelControlContent.Controls.Add(this.spinEditJubiIntervall);
            this.panelControlContent.Controls.Add(this.labelControlJubiIntervall);
            this.panelControlContent.Controls.Add(this.labelControlBisMA);
            this.panelControlContent.Name = "panelControlContent";
            // 
            // xtraUserControlJahrSelektion1
            // 
            resources.ApplyResources(this.xtraUserControlJahrSelektion1, "xtraUserControlJahrSelektion1");
            this.xtraUserControlJahrSelektion1.Name = "xtraUserControlJahrSelektion1";
            this.xtraUserControlJahrSelektion1.NotifyEnabled = true;
            this.xtraUserControlJahrSelektion1.Value = null;
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // spinEditBisMonat
            // 
            resources.ApplyResources(this.spinEditBisMonat, "spinEditBisMonat");
            this.spinEditBisMonat.Name = "spinEditBisMonat";
            this.spinEditBisMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditBisMonat.Properties.Buttons"))))});
            this.spinEditBisMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditBisMonat.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditBisMonat.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // spinEditVonMonat
            // 
            resources.ApplyResources(this.spinEditVonMonat, "spinEditVonMonat");
            this.spinEditVonMonat.Name = "spinEditVonMonat";
            this.spinEditVonMonat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditVonMonat.Properties.Buttons"))))});
            this.spinEditVonMonat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditVonMonat.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spinEditVonMonat.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // mitarbeiterSelectorMulti1
            // 
            this.mitarbeiterSelectorMulti1.ErrorText = "";
            resources.ApplyResources(this.mitarbeiterSelectorMulti1, "mitarbeiterSelectorMulti1");
            this.mitarbeiterSelectorMulti1.Name = "mitarbeiterSelectorMulti1";
            this.mitarbeiterSelectorMulti1.NotifyEnabled = true;
            // 
            // spinEditJubiIntervall
            // 
            resources.ApplyResources(this.spinEditJubiIntervall, "spinEditJubiIntervall");
            this.spinEditJubiIntervall.Name = "spinEditJubiIntervall";
            this.spinEditJubiIntervall.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditJubiIntervall.Properties.IsFloatValue = false;
            this.spinEditJubiIntervall.Properties.Mask.EditMask = resources.GetString("spinEditJubiIntervall.Properties.Mask.EditMask");
            this.spinEditJubiIntervall.Properties.MaxValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spinEditJubiIntervall.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControlJubiIntervall
            // 
            resources.ApplyResources(this.labelControlJubiIntervall, "labelControlJubiIntervall");
            this.labelControlJubiIntervall.Name = "labelControlJubiIntervall";
            // 
            // labelControlBisMA
            // 
            resources.ApplyResources(this.labelControlBisMA, "labelControlBisMA");
            this.labelControlBisMA.Name = "labelControlBisMA";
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
            // JubilaeumDialog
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
            this.Name = "JubilaeumDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditJubiIntervall.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        /// <summary>
        /// Both month editors accept only 1 to 12 through MinValue and MaxValue. Convert.ToInt32
        /// rounds a decimal Value half to even, so 2.5 would become 2.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditBisMonat;
        private DevExpress.XtraEditors.SpinEdit spinEditVonMonat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private SM2.UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        /// <summary>
        /// The interval is limited to whole numbers from 1 to 10 by IsFloatValue together with
        /// MinValue and MaxValue.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinEditJubiIntervall;
        private DevExpress.XtraEditors.LabelControl labelControlJubiIntervall;
        private DevExpress.XtraEditors.LabelControl labelControlBisMA;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
    }
}
