/*
 * Report input dialog that gathers a filter, a language and a favourite flag, and leaves printing
 * and editing to a shared ReportDialogDelegate. The delegate gets a LohnkontoReportHandler, the
 * report model and a factory that reads the filter control whenever parameters are needed. Load
 * then passes it the controls to wire up.
 */
using System;
using NLog;
using DevExpress.XtraEditors;
using SM2.BIZ.Model;
using SM2.Reports.Handlers;

namespace SM2.Dialogs.Report
{
    public class FirmenstammDialog : XtraForm, IReportDialog
    {
        private readonly ReportDialogDelegate<LohnkontoReportHandler.LohnkontoInputParams> _delegate;

        private System.ComponentModel.IContainer components;
        private PanelControl panelControlButtons;
        private CheckEdit checkEditFavorit;
        private CommonsUI.UserControls.LanguageSelector languageSelector1;
        private SimpleButton simpleButtonEdit;
        private SimpleButton simpleButtonDrucken;
        private LabelControl labelControlSprache;
        private LabelControl labelControlFilter;
        private SM2.UserControls.FilterUserControl filterUserControl;

        internal FirmenstammDialog(ReportModel model)
        {
            InitializeComponent();

            // The parameter lambda runs when the delegate asks for it, so it reads the filter as
            // currently chosen; with no filter selected, FilterName is null. The final () => true
            // is a condition that always holds for this dialog.
            _delegate = new ReportDialogDelegate<LohnkontoReportHandler.LohnkontoInputParams>(
                new LohnkontoReportHandler(),
                model,
                mainForm =>
                    new LohnkontoReportHandler.LohnkontoInputParams
                    {
                        FilterName = filterUserControl.Filter?.filtername,
                        FilterWert = filterUserControl.GetFilterString()
                    },
                () => true
            );
        }

        #region IReportDialog Members

        /// <summary>
        /// Set from outside through IReportDialog; nothing in this class reads it.
        /// </summary>
        public DevExpress.XtraEditors.SplitGroupPanel SplitGroupPanel { get; set; }

        public XtraForm Form => this;

        #endregion

        #region Events handling

        private void ReportInputBaseForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            // Gives the delegate the language selector, favourite box, form and both buttons so it
            // can handle printing and editing.
            _delegate.InitUI(languageSelector1, checkEditFavorit, this, simpleButtonDrucken, simpleButtonEdit);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(FirmenstammDialog));
            panelControlButtons = new PanelControl();
            simpleButtonEdit = new SimpleButton();
            simpleButtonDrucken = new SimpleButton();
            checkEditFavorit = new CheckEdit();
            languageSelector1 = new CommonsUI.UserControls.LanguageSelector();
            labelControlSprache = new LabelControl();
            labelControlFilter = new LabelControl();
            filterUserControl = new SM2.UserControls.FilterUserControl();
            ((System.ComponentModel.ISupportInitialize)panelControlButtons).BeginInit();
            panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).BeginInit();
            SuspendLayout();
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
            // labelControlFilter
            // 
            resources.ApplyResources(labelControlFilter, "labelControlFilter");
            labelControlFilter.Name = "labelControlFilter";
            // 
            // filterUserControl
            // 
            resources.ApplyResources(filterUserControl, "filterUserControl");
            filterUserControl.Name = "filterUserControl";
            filterUserControl.NotifyEnabled = true;
            // 
            // FirmenstammDialog
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(labelControlFilter);
            Controls.Add(filterUserControl);
            Controls.Add(labelControlSprache);
            Controls.Add(panelControlButtons);
            Controls.Add(checkEditFavorit);
            Controls.Add(languageSelector1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            Name = "FirmenstammDialog";
            ShowIcon = false;
            Load += ReportInputBaseForm_Load;
            ((System.ComponentModel.ISupportInitialize)panelControlButtons).EndInit();
            panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEditFavorit.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
