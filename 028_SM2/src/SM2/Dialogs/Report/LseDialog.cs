/*
 * Builds the input dialog for the payroll account report: the constructor lays out the controls,
 * sets the default months, and wires a ReportDialogDelegate with two callbacks. One callback reads
 * the employee, month, year and language controls into an OldReportInputParams. The other blocks
 * the run while no employee is selected. UpdateParameters writes a stored parameter set back into
 * the same controls, so saving and loading a filter reproduces the dialog state. The Load handler
 * hands the form and the filter storage control to the delegate, so the delegate's setup runs only
 * after the constructor has set ReportType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Commons;
using SM2.Reports.Handlers;
using SM2.Reports.InputParams;
using SM2.Properties;

namespace SM2.Dialogs.Report
{
    /// <summary>
    /// FORM LSEDIALOG
    /// </summary>
    public class LseDialog : DevExpress.XtraEditors.XtraForm, IReportDialog
    {
        #region Eigenschaften

        #region IReportInputBase Members


        /// <summary>
        /// Für Report benötigte SplitGroupPanel Control
        /// </summary>
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        /// <summary>
        /// Für Report benötigte Form Referenz
        /// </summary>
        public DevExpress.XtraEditors.XtraForm Form
        {
            get { return this; }
        }

        /// <summary>
        /// Exposes the designer controls so the shared report code can reach the language selector,
        /// favourite box and buttons without touching private fields.
        /// </summary>
        public CommonsUI.UserControls.LanguageSelector LanguageSelector
        {
            get { return languageSelector1; }
        }

        public DevExpress.XtraEditors.CheckEdit CheckEditFavorit
        {
            get { return checkEditFavorit; }
        }

        public DevExpress.XtraEditors.SimpleButton SimpleButtonDrucken
        {
            get { return simpleButtonDrucken; }
        }

        public DevExpress.XtraEditors.SimpleButton SimpleButtonEdit
        {
            get { return simpleButtonEdit; }
        }

        #endregion

        #endregion

        /// <summary>
        /// Holds the delegate built in the constructor; Load needs it, so it must exist before the
        /// form is shown.
        /// </summary>
        private readonly ReportDialogDelegate<OldReportInputParams> _delegate;

        #region Konstruktoren

        /// <summary>
        /// Constructor
        /// </summary>
        internal LseDialog(BIZ.Model.ReportModel model)
        {
            InitializeComponent();

            // Both spin editors start at 10, which lies inside their designer range of 1 to 12.
            spinEditBisMonat.Value = spinEditVonMonat.Value = 10;

            // Immer alle auswählen
            mitarbeiterSelectorMulti1.ShowAll();

            // The handler, the model and both lambdas are bound once here, and both lambdas read
            // the live controls each time they are called.
            this._delegate =
                new ReportDialogDelegate<OldReportInputParams>(
                    new LohnkontoReportHandler(),
                    model,
                    (mainForm) =>
                    {
                        
                        OldReportInputParams p = new OldReportInputParams();

                        // If Selected is null, the list stays null instead of throwing; otherwise
                        // it holds each selected employee's key_mitarbeiter.
                        p.MitarbeiterList =
                            mitarbeiterSelectorMulti1.Selected?
                                .Select(x => x.key_mitarbeiter)
                                .ToList();
                        
                        // The spin editors hold decimals and are converted to int.
                        p.VonMonat = Convert.ToInt32(spinEditVonMonat.Value);
                        p.BisMonat = Convert.ToInt32(spinEditBisMonat.Value);

                        // With no year selected, Value is null, the conversion receives null and
                        // the year becomes 0.
                        p.Jahr = Convert.ToInt32(xtraUserControlJahrSelektion1.Value?.jahr);

                        p.Language = languageSelector1.GetSelected().Language;

                        return p;
                    },
                    () =>
                    {
                        // Clears any earlier error first, so a corrected selection drops the
                        // message on the next check.
                        mitarbeiterSelectorMulti1.ErrorText = null;

                        // Returning false stops the run and leaves the localized error text on the
                        // selector.
                        if (mitarbeiterSelectorMulti1.Selected.Count == 0)
                        {
                            mitarbeiterSelectorMulti1.ErrorText = SM2.Properties.Resources.Allgemein_BitteAuswählen;
                            return false;
                        }


                        return true;
                    });

            // Sets the filter storage type before Load, where the delegate takes over the storage
            // control.
            reportFilterStorageControl1.ReportType = Commons.ReportDataType.JahresarbeitsnachweisSalärbeabzüge;
        }
        #endregion

        #region Ereignisumschlangbehandlung (Events)


        public void UpdateParameters(IStoreableParams parameters)
        {
            // The cast throws an InvalidCastException for any other parameter type, so only sets
            // of this report may be passed in.
            OldReportInputParams p = (OldReportInputParams)parameters;

            // Restores the same fields that the parameter lambda reads, so a saved filter
            // round-trips: employees, language, year, then the month range.
            mitarbeiterSelectorMulti1.SetSelected(p.MitarbeiterList);

            languageSelector1.SetSelected(CultureInfoProvider.ByLanguage(p.Language));


            xtraUserControlJahrSelektion1.SetJahr(p.Jahr);

            ((DevExpress.XtraEditors.BaseEdit)spinEditVonMonat).EditValue = Convert.ToInt32(p.VonMonat);
            ((DevExpress.XtraEditors.BaseEdit)spinEditBisMonat).EditValue = Convert.ToInt32(p.BisMonat);

        }



        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            // Skips setup in the designer, where the delegate and its data are not used.
            if (DesignMode) return;

            // Connects the delegate to this form and to the storage control typed in the
            // constructor.
            _delegate.InitUI(this, this.reportFilterStorageControl1);

            // Runs after InitUI, so the default check state is applied once the delegate setup is
            // done.
            mitarbeiterSelectorMulti1.CheckAllAsDefault(true);
        }
        #endregion

        #region Ressourcen bereinigen

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on explicit disposal and only when it exists,
            // then lets the base form release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LseDialog));
            this.panelControlContent = new DevExpress.XtraEditors.PanelControl();
            this.xtraUserControlJahrSelektion1 = new CommonsUI.UserControls.XtraUserControlJahrSelektion2();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditBisMonat = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditVonMonat = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.mitarbeiterSelectorMulti1 = new SM2.UserControls.MitarbeiterSelectorMulti();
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
            // LseDialog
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
            this.Name = "LseDialog";
            this.Load += new System.EventHandler(this.ReportInputBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlContent)).EndInit();
            this.panelControlContent.ResumeLayout(false);
            this.panelControlContent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditBisMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditVonMonat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFavorit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControlContent;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDrucken;
        private DevExpress.XtraEditors.LabelControl labelControlSprache;
        private CommonsUI.UserControls.XtraUserControlJahrSelektion2 xtraUserControlJahrSelektion1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SpinEdit spinEditBisMonat;
        private DevExpress.XtraEditors.SpinEdit spinEditVonMonat;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private SM2.UserControls.MitarbeiterSelectorMulti mitarbeiterSelectorMulti1;
        private DevExpress.XtraEditors.LabelControl labelControlBisMA;
        private CommonsUI.UserControls.ReporFilterStorageControl reportFilterStorageControl1;
    }
}
