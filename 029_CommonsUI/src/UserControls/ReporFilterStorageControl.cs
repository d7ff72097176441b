/*
 * Lets the user pick, save and delete named filter presets for one report type inside a flyout,
 * while the host screen does the actual storing and loading. The host sets ReportType and
 * ReportParams first, then fills StoredReportInput, which rebuilds the name list. Choosing a name
 * from the list loads it at once. The flyout buttons run the load, save or delete path, each of
 * which checks its input, may ask for confirmation, and then calls the matching handler property.
 * Every completed action shows a short status message next to the open label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API;
using Commons.Exceptions;
using CommonsUI.Controllers;
using CommonsUI.Properties;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;

namespace CommonsUI.UserControls
{
    public class ReporFilterStorageControl : XtraUserControl, IReportFilterStoreControl
    {
        /// <summary>
        /// The integer values 0, 1 and 2 must equal the int Tags of the flyout's buttons. Both
        /// GetButton and flyoutPanel1_ButtonClick match buttons by comparing against these numbers.
        /// </summary>
        private enum ButtonTag
        {
            LOAD = 0,
            SAVE,
            DELETE
        }

        /// <summary>
        /// Backing list for StoredReportInput. The combo items are copied from this list, so
        /// changing it in place does not update the combo until the property is set again.
        /// </summary>
        private List<string> _storedReportInput;
        /// <summary>
        /// Looked up once in the constructor by tag. It is enabled only while the name text box
        /// holds text.
        /// </summary>
        private readonly PeekFormButton _saveButton;
        /// <summary>
        /// Looked up once in the constructor by tag. It is first enabled when a list entry is
        /// selected, and nothing in this class disables it again.
        /// </summary>
        private readonly PeekFormButton _deleteButton;
        private readonly MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components = null;
        private ComboBoxEdit comboBoxEditNames;
        private TextEdit textEditName;
        private PanelControl panelControlRoot;
        private LabelControl labelControlTemplate;
        private FlyoutPanel flyoutPanel1;
        private FlyoutPanelControl flyoutPanelControl1;
        private LabelControl labelControl1;
        private LabelControl labelControlSavedReports;
        private LabelControl labelControlClose;
        private LabelControl labelControlMessage;

        public ReporFilterStorageControl()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            _saveButton = GetButton(ButtonTag.SAVE);
            _deleteButton = GetButton(ButtonTag.DELETE);
            // Both buttons start disabled. Save becomes enabled through UpdateButtonStatus, and
            // delete through a combo selection.
            _saveButton.Enabled = false;
            _deleteButton.Enabled = false;
            labelControlMessage.Visible = false;

            labelControlMessage.BackColor = System.Drawing.Color.Transparent;
            labelControlTemplate.BackColor = System.Drawing.Color.Transparent;
            panelControlRoot.BackColor = System.Drawing.Color.Transparent;
        }

        public ReportDataType? ReportType { get; set; }

        public IReportParams ReportParams { get; set; }

        /// <summary>
        /// Setting this property replaces the whole list and rebuilds the combo. Nothing is shown
        /// until ReportType has a value.
        /// </summary>
        public List<string> StoredReportInput
        {
            get
            {
                return _storedReportInput;
            }

            set
            {
                _storedReportInput = value;
                RefreshCombo();
            }
        }

        /// <summary>
        /// These are plain delegate properties that the host assigns, not events. A handler left
        /// null means that action is silently skipped. Each handler receives the report type, and
        /// load, save and delete also receive the chosen name.
        /// </summary>
        public EventHandler<GenericEventArgs<ReportFilterEventArgs>> InitEventHandler { get; set; }
        public EventHandler<GenericEventArgs<ReportFilterEventArgs>> LoadEventHandler { get; set; }
        public EventHandler<GenericEventArgs<ReportFilterEventArgs>> SaveEventHandler { get; set; }
        public EventHandler<GenericEventArgs<ReportFilterEventArgs>> DeleteEventHandler { get; set; }


        private void ReportInputStorageControl_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
        }

        /// <summary>
        /// Rebuilds the combo items and keeps the current selection only if that name is still in
        /// the list. For example, if "A" is selected and the new list is ["A","B"], "A" stays
        /// selected; if the new list is ["B"], the selection is cleared.
        /// </summary>
        private void RefreshCombo()
        {
            if (!ReportType.HasValue)
            {
                return;
            }

            // The text is captured before Items.Clear(), because clearing the items drops the
            // current value.
            string temp = comboBoxEditNames.Text;
            comboBoxEditNames.Properties.Items.Clear();
            comboBoxEditNames.Properties.Items.AddRange(StoredReportInput);
            if (StoredReportInput.Contains(temp))
            {
                comboBoxEditNames.EditValue = temp;
            }
            else
            {
                comboBoxEditNames.EditValue = null;
            }
        }

        private void comboBoxEditNames_SelectedValueChanged(object sender, EventArgs e)
        {
            //Die Textbox zeigt immer den Namen der aktuell geladenen vorlage an
            this.textEditName.Text = this.comboBoxEditNames.Text;
            // A chosen entry makes both buttons usable. A non-empty choice is then loaded
            // immediately, and the flyout closes so the user sees the result.
            _saveButton.Enabled = true;
            _deleteButton.Enabled = true;
            if (textEditName.Text.IsNotNullOrEmpty())
            {
                DoLoad();
                if (flyoutPanel1.Visible)
                {
                    flyoutPanel1.HidePopup();
                }
            }
        }

        private bool ValidateUIForSave()
        {
            // The error is reset first, so a valid entry also clears an error left over from an
            // earlier attempt.
            this.textEditName.ErrorText = null;

            if (this.textEditName.Text.IsNullOrEmpty())
            {                
                this.textEditName.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Load and delete act on the combo's name, while save acts on the text box. This allows a
        /// preset to be saved under a new name that is not yet in the list.
        /// </summary>
        private bool ValidateUIForLoadOrDelete()
        {
            this.comboBoxEditNames.ErrorText = null;

            if (this.comboBoxEditNames.Text.IsNullOrEmpty())
            {
                this.comboBoxEditNames.ErrorText = Resources.Allgemein_Bitte_auswählen;
                return false;
            }

            return true;
        }

        private void textEditName_TextChanged(object sender, EventArgs e)
        {
            UpdateButtonStatus();
        }        

        private void textEditName_EditValueChanged(object sender, EventArgs e)
        {
            UpdateButtonStatus();
        }

        /// <summary>
        /// Called from both TextChanged and EditValueChanged, so the save button follows every
        /// edit.
        /// </summary>
        private void UpdateButtonStatus()
        {
            _saveButton.Enabled = this.textEditName.Text.IsNotNullOrEmpty();
        }

        /// <summary>
        /// The open label toggles the flyout. Before opening, any status message still on screen is
        /// hidden.
        /// </summary>
        private void labelControlTemplate_Click(object sender, EventArgs e)
        {
            if (!flyoutPanel1.Visible)
            {
                labelControlMessage.Visible = false;
                flyoutPanel1.ShowPopup();
            }
            else
            {
                flyoutPanel1.HidePopup();
            }
        }

        private void labelControlClose_Click(object sender, EventArgs e)
        {
            if (flyoutPanel1.Visible)
            {
                flyoutPanel1.HidePopup();
            }
        }

        private void flyoutPanel1_Shown(object sender, FlyoutPanelEventArgs e)
        {            
            // Runs every time the flyout opens and passes the host only the report type.
            InitEventHandler?.Invoke(this, new GenericEventArgs<ReportFilterEventArgs>(new ReportFilterEventArgs()
            {
                ReportType = ReportType.Value
            }));
        }

        private void flyoutPanel1_ButtonClick(object sender, FlyoutPanelButtonClickEventArgs e)
        {
            // Tag is boxed. IsDefined rejects any value other than 0, 1 or 2 before the cast,
            // which means the default branch below is reached only if the enum gains a member that
            // has no case.
            if (!Enum.IsDefined(typeof(ButtonTag), e.Button.Tag))
            {
                throw new ShouldNotHappenException($"Unsupported Tag: {e.Button.Tag}. Allowed 0,1,2");
            }

            switch ((ButtonTag)e.Button.Tag)
            {
                case ButtonTag.LOAD:
                    DoLoad();
                    break;
                case ButtonTag.SAVE:
                    DoSave();
                    break;
                case ButtonTag.DELETE:
                    DoDelete();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            if (flyoutPanel1.Visible)
            {
                flyoutPanel1.HidePopup();
            }
        }

        /// <summary>
        /// Update() repaints the label right away. The helper is then given the label, a callback
        /// that hides it and clears its SVG icon, and a delay of 3000 ms.
        /// </summary>
        private void ShowMessageEventArgs(string message)
        {
            labelControlMessage.Visible = true;
            labelControlMessage.Text = message;
            labelControlMessage.Update();
            UIHelper.DoSomethingAfterCertainAmountOfTime(labelControlMessage, (c) =>
            {
                c.Visible = false;
                labelControlMessage.ImageOptions.SvgImage = null;
            }, 3000);
        }

        private void DoDelete()
        {
            if (!ValidateUIForLoadOrDelete())
            {
                return;
            }

            // The confirmation appears only when the text box name is one of the stored entries.
            // The name sent to the host is always the combo's text.
            if (comboBoxEditNames.Properties.Items.Contains(textEditName.Text))
            {
                var dialogResult = XtraMessageBox.Show(string.Format(PayrollAdminBIZ.Properties.Resources.ReporFilterStorageControl_DoDelete_Möchten_Sie_wirklich_den_Filter__0__löschen_, textEditName.Text), PayrollAdminBIZ.Properties.Resources.ReporFilterStorageControl_DoDelete_Löschen, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (dialogResult == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            string fileName = comboBoxEditNames.Text;
            DeleteEventHandler?.Invoke(this, new GenericEventArgs<ReportFilterEventArgs>(new ReportFilterEventArgs()
            {
                ReportType = ReportType.Value,
                ReportName = fileName
            }));
            ShowMessageEventArgs(string.Format(Resources.ReporFilterStorageControl_DoDelete_Filter__0__gelöscht, fileName));
        }

        /// <summary>
        /// This is reached both from a combo selection and from the load button. It stops if
        /// nothing is selected or ReportType is unset, and otherwise passes the selected name to
        /// the host.
        /// </summary>
        private void DoLoad()
        {
            if (!ValidateUIForLoadOrDelete())
            {
                return;
            }

            if (!ReportType.HasValue)
            {
                return;
            }

            LoadEventHandler?.Invoke(this, new GenericEventArgs<ReportFilterEventArgs>(new ReportFilterEventArgs()
            {
                ReportType = ReportType.Value,
                ReportName = comboBoxEditNames.Text
            }));

            ShowMessageEventArgs(string.Format(Resources.ReporFilterStorageControl_DoLoad_Filter__0__geladen, comboBoxEditNames.Text));
        }

        private void DoSave()
        {
            if (!ValidateUIForSave())
            {
                return;
            }

            if (!ReportType.HasValue)
            {
                return;
            }

            // An existing name triggers the overwrite question, and answering No cancels the save.
            // A new name is saved without asking. The current ReportParams object is passed along
            // with the name.
            if (comboBoxEditNames.Properties.Items.Contains(textEditName.Text))
            {
                var dialogResult = XtraMessageBox.Show(Resources.ReportInputStorageControl_simpleButtonSave_Click_Möchten_Sie_wirklich_die_Datei_überschreiben_, Resources.ReportInputStorageControl_simpleButtonSave_Click_Datei_speichern, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (dialogResult == System.Windows.Forms.DialogResult.No)
                {
                    return;
                }
            }

            string filename = textEditName.Text;
            SaveEventHandler?.Invoke(this, new GenericEventArgs<ReportFilterEventArgs>(new ReportFilterEventArgs()
            {
                ReportType = ReportType.Value,
                ReportName = filename,
                ReportParams = ReportParams
            }));

            ShowMessageEventArgs(string.Format(Resources.ReporFilterStorageControl_DoSave_Filter__0__gespeichert, textEditName.Text));
        }

        /// <summary>
        /// Finds the first PeekFormButton whose Tag is an int equal to the enum value, or returns
        /// null if no such button exists.
        /// </summary>
        private PeekFormButton GetButton(ButtonTag tag)
        {
            return flyoutPanel1.OptionsButtonPanel.Buttons.ToList().OfType<PeekFormButton>().FirstOrDefault(x => x.Tag is int && (int)x.Tag == Convert.ToInt32(tag));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from resources and wires their handlers. The combo's text editor is
        /// disabled, so its value can only be a list item. The flyout is owned by panelControlRoot.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporFilterStorageControl));
            ButtonImageOptions buttonImageOptions1 = new ButtonImageOptions();
            ButtonImageOptions buttonImageOptions2 = new ButtonImageOptions();
            this.comboBoxEditNames = new ComboBoxEdit();
            this.textEditName = new TextEdit();
            this.panelControlRoot = new PanelControl();
            this.labelControlMessage = new LabelControl();
            this.labelControlTemplate = new LabelControl();
            this.flyoutPanel1 = new FlyoutPanel();
            this.labelControlClose = new LabelControl();
            this.flyoutPanelControl1 = new FlyoutPanelControl();
            this.labelControl1 = new LabelControl();
            this.labelControlSavedReports = new LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRoot)).BeginInit();
            this.panelControlRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).BeginInit();
            this.flyoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboBoxEditNames
            // 
            resources.ApplyResources(this.comboBoxEditNames, "comboBoxEditNames");
            this.comboBoxEditNames.Name = "comboBoxEditNames";
            this.comboBoxEditNames.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditNames.Properties.AutoHeight")));
            this.comboBoxEditNames.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditNames.Properties.Buttons"))))});
            this.comboBoxEditNames.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditNames.SelectedValueChanged += new System.EventHandler(this.comboBoxEditNames_SelectedValueChanged);
            // 
            // textEditName
            // 
            resources.ApplyResources(this.textEditName, "textEditName");
            this.textEditName.Name = "textEditName";
            this.textEditName.Properties.AutoHeight = ((bool)(resources.GetObject("textEditName.Properties.AutoHeight")));
            this.textEditName.EditValueChanged += new System.EventHandler(this.textEditName_EditValueChanged);
            this.textEditName.TextChanged += new System.EventHandler(this.textEditName_TextChanged);
            // 
            // panelControlRoot
            // 
            this.panelControlRoot.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelControlRoot.Appearance.Options.UseBackColor = true;
            this.panelControlRoot.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlRoot.Controls.Add(this.labelControlMessage);
            this.panelControlRoot.Controls.Add(this.labelControlTemplate);
            this.panelControlRoot.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.panelControlRoot, "panelControlRoot");
            this.panelControlRoot.Name = "panelControlRoot";
            // 
            // labelControlMessage
            // 
            this.labelControlMessage.Appearance.Options.UseTextOptions = true;
            this.labelControlMessage.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
            this.labelControlMessage.ImageAlignToText = ImageAlignToText.RightCenter;
            this.labelControlMessage.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelControlMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlMessage.ImageOptions.SvgImage")));
            this.labelControlMessage.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            resources.ApplyResources(this.labelControlMessage, "labelControlMessage");
            this.labelControlMessage.Name = "labelControlMessage";
            // 
            // labelControlTemplate
            // 
            this.labelControlTemplate.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.labelControlTemplate.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.labelControlTemplate, "labelControlTemplate");
            this.labelControlTemplate.ImageAlignToText = ImageAlignToText.LeftCenter;
            this.labelControlTemplate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlTemplate.ImageOptions.SvgImage")));
            this.labelControlTemplate.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.labelControlTemplate.Name = "labelControlTemplate";
            this.labelControlTemplate.Click += new System.EventHandler(this.labelControlTemplate_Click);
            // 
            // flyoutPanel1
            // 
            this.flyoutPanel1.Controls.Add(this.labelControlClose);
            this.flyoutPanel1.Controls.Add(this.flyoutPanelControl1);
            resources.ApplyResources(this.flyoutPanel1, "flyoutPanel1");
            this.flyoutPanel1.Name = "flyoutPanel1";
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.flyoutPanel1.OptionsButtonPanel.ButtonPanelHeight = 44;
            resources.ApplyResources(buttonImageOptions1, "buttonImageOptions1");
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(buttonImageOptions2, "buttonImageOptions2");
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.flyoutPanel1.OptionsButtonPanel.Buttons.AddRange(new IBaseButton[] {
            new PeekFormButton(resources.GetString("flyoutPanel1.OptionsButtonPanel.Buttons"), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons1"))), buttonImageOptions1, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons2"))), resources.GetString("flyoutPanel1.OptionsButtonPanel.Buttons3"), ((int)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons4"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons5"))), ((SuperToolTip)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons6"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons7"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons8"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons9"))), resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons10"), ((int)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons11"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons12")))),
            new PeekFormButton(resources.GetString("flyoutPanel1.OptionsButtonPanel.Buttons13"), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons14"))), buttonImageOptions2, ((DevExpress.XtraBars.Docking2010.ButtonStyle)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons15"))), resources.GetString("flyoutPanel1.OptionsButtonPanel.Buttons16"), ((int)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons17"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons18"))), ((SuperToolTip)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons19"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons20"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons21"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons22"))), resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons23"), ((int)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons24"))), ((bool)(resources.GetObject("flyoutPanel1.OptionsButtonPanel.Buttons25"))))});
            this.flyoutPanel1.OptionsButtonPanel.ShowButtonPanel = true;
            this.flyoutPanel1.OwnerControl = this.panelControlRoot;
            this.flyoutPanel1.Shown += new FlyoutPanelEventHandler(this.flyoutPanel1_Shown);
            this.flyoutPanel1.ButtonClick += new FlyoutPanelButtonClickEventHandler(this.flyoutPanel1_ButtonClick);
            // 
            // labelControlClose
            // 
            resources.ApplyResources(this.labelControlClose, "labelControlClose");
            this.labelControlClose.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlClose.Appearance.Font")));
            this.labelControlClose.Appearance.Options.UseFont = true;
            this.labelControlClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("labelControlClose.ImageOptions.SvgImage")));
            this.labelControlClose.ImageOptions.SvgImageSize = new System.Drawing.Size(12, 12);
            this.labelControlClose.Name = "labelControlClose";
            this.labelControlClose.Click += new System.EventHandler(this.labelControlClose_Click);
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.labelControl1);
            this.flyoutPanelControl1.Controls.Add(this.labelControlSavedReports);
            this.flyoutPanelControl1.Controls.Add(this.comboBoxEditNames);
            this.flyoutPanelControl1.Controls.Add(this.textEditName);
            resources.ApplyResources(this.flyoutPanelControl1, "flyoutPanelControl1");
            this.flyoutPanelControl1.FlyoutPanel = this.flyoutPanel1;
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlSavedReports
            // 
            resources.ApplyResources(this.labelControlSavedReports, "labelControlSavedReports");
            this.labelControlSavedReports.Name = "labelControlSavedReports";
            // 
            // ReporFilterStorageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flyoutPanel1);
            this.Controls.Add(this.panelControlRoot);
            this.Name = "ReporFilterStorageControl";
            this.Load += new System.EventHandler(this.ReportInputStorageControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlRoot)).EndInit();
            this.panelControlRoot.ResumeLayout(false);
            this.panelControlRoot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanel1)).EndInit();
            this.flyoutPanel1.ResumeLayout(false);
            this.flyoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            this.flyoutPanelControl1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
