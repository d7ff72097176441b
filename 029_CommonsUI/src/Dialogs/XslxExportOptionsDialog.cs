/*
 * Lets the user edit an XslxOptions object for a spreadsheet export and hands it back to the
 * caller. Assigning XslxOptions copies its values into the controls through ToUI. OK runs
 * ValidateUI and then writes the controls back into that same instance through FromUI. Cancel sets
 * the stored options to null. A caption-to-TextExportMode map fills the combo box and turns the
 * chosen caption back into a mode.
 */
using CommonsUI;
using CommonsUI.Controllers;
using DevExpress.XtraPrinting;
using SM2.BIZ.ioc;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonsUI.Dialogs
{
    public class XslxExportOptionsDialog : DevExpress.XtraEditors.XtraForm
    {
        private XslxOptions _xslxExportOptions;
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlExportMode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditExportMode;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private CommonsUI.UserControls.FileBrowserControlNoLabel fileBrowserControlNoLabel1;
        private DevExpress.XtraEditors.LabelControl labelControlFile;
        private DevExpress.XtraEditors.CheckEdit checkEditOpenFile;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;

        /// <summary>
        /// Keys are the localized captions shown in the combo box. Add throws if two captions are
        /// equal, and FromUI relies on each caption mapping to exactly one mode.
        /// </summary>
        private readonly Dictionary<string, TextExportMode> _exportMode = new Dictionary<string, TextExportMode>();
        private readonly SM2.BIZ.Optionen _optionen = Bootstrapper.GetInstance<SM2.BIZ.Optionen>();

        public XslxExportOptionsDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            _exportMode.Add(Properties.Resources.CsvExportOptionsDialog_CsvExportOptionsDialog_Text, TextExportMode.Text);
            _exportMode.Add(Properties.Resources.CsvExportOptionsDialog_CsvExportOptionsDialog_Value, TextExportMode.Value);

            // Starting folder for browsing; ToUI later replaces it with options.File when options
            // are assigned.
            fileBrowserControlNoLabel1.InitialPath(_optionen.DataStru().pfad4);
            fileBrowserControlNoLabel1.Filters(CommonsUI.Properties.Resources.XslxExportOptionsDialog_XslxExportOptionsDialog_xlsx_files____xlsx____xlsx);

            fileBrowserControlNoLabel1.DisableCheckFileExists();

            comboBoxEditExportMode.Properties.Items.Clear();
            comboBoxEditExportMode.Properties.Items.AddRange(_exportMode.Keys);
        }

        public XslxOptions XslxOptions
        {
            get => _xslxExportOptions;
            // A null value is stored but leaves the controls as they are, because ToUI returns
            // early.
            set
            {
                _xslxExportOptions = value;
                ToUI(_xslxExportOptions);
            }
        }

        private void ToUI(XslxOptions options)
        {
            if (options == null)
            {
                return;
            }
            // Reverse lookup by value: TextExportMode.Value selects the Value caption. If no entry
            // matches, the default pair has a null Key, the combo stays empty and ValidateUI
            // rejects it.
            comboBoxEditExportMode.EditValue = _exportMode.FirstOrDefault(x => x.Value == options?.TextExportMode).Key;
            fileBrowserControlNoLabel1.InitialPath(options.File);
            checkEditOpenFile.Checked = options.OpenFile;
        }

        private XslxOptions FromUI()
        {
            // Writes into the instance passed to the setter, so the caller's object changes.
            // XslxOptions must be assigned before OK is pressed.
            _xslxExportOptions.OpenFile = checkEditOpenFile.Checked;
            _xslxExportOptions.File = fileBrowserControlNoLabel1.GetPath();
            // Safe only after ValidateUI has rejected a null EditValue. HideTextEditor limits
            // choices to the listed captions, so the lookup finds a key.
            _xslxExportOptions.TextExportMode = _exportMode[(string)comboBoxEditExportMode.EditValue];
            return _xslxExportOptions;
        }

        private bool ValidateUI()
        {
            // Clears errors from an earlier attempt so fields the user has corrected no longer
            // show a message.
            comboBoxEditExportMode.ErrorText = null;
            fileBrowserControlNoLabel1.ErrorText = null;

            var ok = true;
            // Both checks always run, so both empty fields get flagged in one pass.
            if (comboBoxEditExportMode.EditValue == null)
            {
                comboBoxEditExportMode.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                ok = false;
            }
            if (string.IsNullOrWhiteSpace(fileBrowserControlNoLabel1.GetPath()))
            {
                fileBrowserControlNoLabel1.ErrorText = CommonsUI.Properties.Resources.Bitte_ausfüllen;
                ok = false;
            }
            return ok;
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            // A null value tells callers reading XslxOptions that nothing was confirmed.
            _xslxExportOptions = null;
            Close();
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // The OK button has no DialogResult of its own, so a failed validation keeps the
            // dialog open. Setting DialogResult is what closes it.
            if (!ValidateUI())
            {
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            _xslxExportOptions = FromUI();
        }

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(XslxExportOptionsDialog));
            labelControlExportMode = new DevExpress.XtraEditors.LabelControl();
            comboBoxEditExportMode = new DevExpress.XtraEditors.ComboBoxEdit();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            labelControlFile = new DevExpress.XtraEditors.LabelControl();
            checkEditOpenFile = new DevExpress.XtraEditors.CheckEdit();
            fileBrowserControlNoLabel1 = new CommonsUI.UserControls.FileBrowserControlNoLabel();
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)comboBoxEditExportMode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditOpenFile.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlExportMode
            // 
            labelControlExportMode.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlExportMode.Appearance.Font");
            labelControlExportMode.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlExportMode, "labelControlExportMode");
            labelControlExportMode.Name = "labelControlExportMode";
            // 
            // comboBoxEditExportMode
            // 
            resources.ApplyResources(comboBoxEditExportMode, "comboBoxEditExportMode");
            comboBoxEditExportMode.Name = "comboBoxEditExportMode";
            comboBoxEditExportMode.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("comboBoxEditExportMode.Properties.Appearance.Font");
            comboBoxEditExportMode.Properties.Appearance.Options.UseFont = true;
            comboBoxEditExportMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("comboBoxEditExportMode.Properties.Buttons"))});
            comboBoxEditExportMode.Properties.DropDownRows = 2;
            comboBoxEditExportMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButtonCancel.Appearance.Font");
            simpleButtonCancel.Appearance.Options.UseFont = true;
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += new EventHandler(simpleButtonCancel_Click);
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(simpleButtonOk, "simpleButtonOk");
            simpleButtonOk.Appearance.Font = (System.Drawing.Font)resources.GetObject("simpleButtonOk.Appearance.Font");
            simpleButtonOk.Appearance.Options.UseFont = true;
            simpleButtonOk.Name = "simpleButtonOk";
            simpleButtonOk.Click += new EventHandler(simpleButtonOk_Click);
            // 
            // labelControlFile
            // 
            labelControlFile.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlFile.Appearance.Font");
            labelControlFile.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlFile, "labelControlFile");
            labelControlFile.Name = "labelControlFile";
            // 
            // checkEditOpenFile
            // 
            resources.ApplyResources(checkEditOpenFile, "checkEditOpenFile");
            checkEditOpenFile.Name = "checkEditOpenFile";
            checkEditOpenFile.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("checkEditOpenFile.Properties.Appearance.Font");
            checkEditOpenFile.Properties.Appearance.Options.UseFont = true;
            checkEditOpenFile.Properties.Caption = resources.GetString("checkEditOpenFile.Properties.Caption");
            // 
            // fileBrowserControlNoLabel1
            // 
            fileBrowserControlNoLabel1.ErrorText = "";
            resources.ApplyResources(fileBrowserControlNoLabel1, "fileBrowserControlNoLabel1");
            fileBrowserControlNoLabel1.Name = "fileBrowserControlNoLabel1";
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = (System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font");
            labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // XslxExportOptionsDialog
            // 
            AcceptButton = simpleButtonOk;
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(labelControlTitle);
            Controls.Add(comboBoxEditExportMode);
            Controls.Add(labelControlExportMode);
            Controls.Add(checkEditOpenFile);
            Controls.Add(labelControlFile);
            Controls.Add(fileBrowserControlNoLabel1);
            Controls.Add(simpleButtonOk);
            Controls.Add(simpleButtonCancel);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "XslxExportOptionsDialog";
            ((System.ComponentModel.ISupportInitialize)comboBoxEditExportMode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditOpenFile.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
