/*
 * Edits one insurance data record through a four-language description, a four-language comment and
 * a numeric value, each of which can be locked by flags supplied with the record. Callers assign
 * Data, which fills the controls through ToUI and then applies the read-only flags. OK runs
 * ValidateUI, then FromUI copies every control back into the same record object, and the dialog
 * closes with DialogResult.OK. The record is written only on that path, so Cancel leaves it as it
 * was. Only the description in the current UI language is required.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using Commons;
using PayrollAdminBIZ;
using IContainer = System.ComponentModel.IContainer;
using Properties = PayrollAdminBIZ.Properties;

namespace PayrollAdminUI.Dialogs
{
    internal class VersDataEditDialog : XtraForm
    {
        /// <summary>
        /// Holds the caller's options; FromUI changes its Data record in place instead of creating
        /// a new one.
        /// </summary>
        private VersDataOptions _data;
        private readonly MouseScrollController _mouseController;

        public VersDataEditDialog()
        {
            InitializeComponent();
            // These calls must follow InitializeComponent, which creates both multi-language
            // controls.
            multiLanguageInputControlBez.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.String);
            multiLanguageInputControlComment.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Memo);
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// The setter needs a non-null options object with a non-null Data record. FromUI's result
        /// is assigned back here on OK, so the setter runs a second time and reloads the controls
        /// from the record it has just written.
        /// </summary>
        public VersDataOptions Data
        {
            get { return _data; }
            set
            {
                // The record is loaded before the read-only flags are applied.
                _data = value;
                ToUI(_data.Data);
                multiLanguageInputControlBez.Readonly = !_data.IsDescriptionEditable;
                spinEditValue.ReadOnly = !_data.IsValueEditable;
                multiLanguageInputControlComment.Readonly = !_data.IsCommentEditable;
                // Focus goes to the description when it is editable, otherwise to the value
                // editor, even if that editor is read-only too; the comment flag plays no part in
                // this choice.
                if (multiLanguageInputControlBez.Readonly)
                {
                    spinEditValue.Focus();
                }
                else
                {
                    multiLanguageInputControlBez.Focus();
                }
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Clears the previous error, then checks only the description text for the current UI
        /// language; the other three languages may stay empty. For example, with a French UI, a
        /// German text and an empty French text fail with an error shown on the description
        /// control. A read-only description always passes. A language outside the four throws
        /// instead of returning false.
        /// </summary>
        private bool ValidateUI()
        {
            multiLanguageInputControlBez.ErrorText = null;
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.German:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.German).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;
                case Language.French:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.French).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;
                case Language.Italian:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.Italian).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;
                case Language.English:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.English).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Properties.Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Languages map to the numbered fields in a fixed order: German 0, French 1, Italian 2,
        /// English 3. FromUI must use the same order. Fresh items are built here, so edits in the
        /// controls do not reach the record until FromUI runs.
        /// </summary>
        private void ToUI(IVersicherungData data)
        {
            MultiLanguageItem bez = new MultiLanguageItem("Description")
            .Add(Language.German, data.Description0)
            .Add(Language.French, data.Description1)
            .Add(Language.Italian, data.Description2)
            .Add(Language.English, data.Description3);
            multiLanguageInputControlBez.MultiLanguageItem = bez;

            MultiLanguageItem comment = new MultiLanguageItem("Comment")
            .Add(Language.German, data.Comment0)
            .Add(Language.French, data.Comment1)
            .Add(Language.Italian, data.Comment2)
            .Add(Language.English, data.Comment3);
            multiLanguageInputControlComment.MultiLanguageItem = comment;

            // A null Value passes through the object overload of Convert.ToDecimal and becomes 0,
            // so the editor then shows 0. It is saved back as 0 unless the user clears the editor.
            spinEditValue.Value = Convert.ToDecimal(data.Value);
        }

        /// <summary>
        /// Writes every field whether or not its control was read-only; a locked control still
        /// holds the text ToUI loaded, so that field is rewritten unchanged.
        /// </summary>
        private VersDataOptions FromUI()
        {
            // An emptied editor has a null EditValue and stores a null value, not 0.
            Data.Data.Value = spinEditValue.EditValue == null ? (double?)null : Convert.ToDouble(spinEditValue.Value);

            Data.Data.Description0 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.German);
            Data.Data.Description1 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.French);
            Data.Data.Description2 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.Italian);
            Data.Data.Description3 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.English);

            Data.Data.Comment0 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.German);
            Data.Data.Comment1 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.French);
            Data.Data.Comment2 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.Italian);
            Data.Data.Comment3 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.English);

            return Data;
        }

        /// <summary>
        /// A failed validation returns early, which keeps the dialog open with the error text
        /// visible.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }
            DialogResult = DialogResult.OK;
            Data = FromUI();
            Close();
        }

        #region Dispose/InitializeComponent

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VersDataEditDialog));
            labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            labelControlBez = new DevExpress.XtraEditors.LabelControl();
            labelControlValue = new DevExpress.XtraEditors.LabelControl();
            spinEditValue = new DevExpress.XtraEditors.SpinEdit();
            multiLanguageInputControlBez = new CommonsUI.UserControls.MultiLanguageInputControl();
            multiLanguageInputControlComment = new CommonsUI.UserControls.MultiLanguageInputControl();
            labelControlTitle = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)spinEditValue.Properties).BeginInit();
            SuspendLayout();
            // 
            // labelControlBemerkung
            // 
            labelControlBemerkung.Appearance.Font = ((System.Drawing.Font)resources.GetObject("labelControlBemerkung.Appearance.Font"));
            labelControlBemerkung.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlBemerkung, "labelControlBemerkung");
            labelControlBemerkung.Name = "labelControlBemerkung";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.Appearance.Font = ((System.Drawing.Font)resources.GetObject("simpleButtonCancel.Appearance.Font"));
            simpleButtonCancel.Appearance.Options.UseFont = true;
            simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += new System.EventHandler(simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Appearance.Font = ((System.Drawing.Font)resources.GetObject("simpleButtonOK.Appearance.Font"));
            simpleButtonOK.Appearance.Options.UseFont = true;
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += new System.EventHandler(simpleButtonOK_Click);
            // 
            // labelControlBez
            // 
            labelControlBez.Appearance.Font = ((System.Drawing.Font)resources.GetObject("labelControlBez.Appearance.Font"));
            labelControlBez.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlBez, "labelControlBez");
            labelControlBez.Name = "labelControlBez";
            // 
            // labelControlValue
            // 
            labelControlValue.Appearance.Font = ((System.Drawing.Font)resources.GetObject("labelControlValue.Appearance.Font"));
            labelControlValue.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlValue, "labelControlValue");
            labelControlValue.Name = "labelControlValue";
            // 
            // spinEditValue
            // 
            resources.ApplyResources(spinEditValue, "spinEditValue");
            spinEditValue.Name = "spinEditValue";
            spinEditValue.Properties.Appearance.Font = ((System.Drawing.Font)resources.GetObject("spinEditValue.Properties.Appearance.Font"));
            spinEditValue.Properties.Appearance.Options.UseFont = true;
            spinEditValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditValue.Properties.Buttons")) });
            // 
            // multiLanguageInputControlBez
            // 
            multiLanguageInputControlBez.Appearance.Font = ((System.Drawing.Font)resources.GetObject("multiLanguageInputControlBez.Appearance.Font"));
            multiLanguageInputControlBez.Appearance.Options.UseFont = true;
            multiLanguageInputControlBez.ErrorText = "";
            resources.ApplyResources(multiLanguageInputControlBez, "multiLanguageInputControlBez");
            multiLanguageInputControlBez.MultiLanguageItem = null;
            multiLanguageInputControlBez.Name = "multiLanguageInputControlBez";
            multiLanguageInputControlBez.NotifyEnabled = true;
            multiLanguageInputControlBez.Readonly = false;
            // 
            // multiLanguageInputControlComment
            // 
            multiLanguageInputControlComment.Appearance.Font = ((System.Drawing.Font)resources.GetObject("multiLanguageInputControlComment.Appearance.Font"));
            multiLanguageInputControlComment.Appearance.Options.UseFont = true;
            multiLanguageInputControlComment.ErrorText = "";
            resources.ApplyResources(multiLanguageInputControlComment, "multiLanguageInputControlComment");
            multiLanguageInputControlComment.MultiLanguageItem = null;
            multiLanguageInputControlComment.Name = "multiLanguageInputControlComment";
            multiLanguageInputControlComment.NotifyEnabled = true;
            multiLanguageInputControlComment.Readonly = false;
            // 
            // labelControlTitle
            // 
            labelControlTitle.Appearance.Font = ((System.Drawing.Font)resources.GetObject("labelControlTitle.Appearance.Font"));
            labelControlTitle.Appearance.Options.UseFont = true;
            resources.ApplyResources(labelControlTitle, "labelControlTitle");
            labelControlTitle.Name = "labelControlTitle";
            // 
            // VersDataEditDialog
            // 
            AcceptButton = simpleButtonOK;
            Appearance.Options.UseFont = true;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(labelControlTitle);
            Controls.Add(multiLanguageInputControlComment);
            Controls.Add(multiLanguageInputControlBez);
            Controls.Add(spinEditValue);
            Controls.Add(labelControlValue);
            Controls.Add(labelControlBez);
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonCancel);
            Controls.Add(labelControlBemerkung);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "VersDataEditDialog";
            ((System.ComponentModel.ISupportInitialize)spinEditValue.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlBez;
        private DevExpress.XtraEditors.LabelControl labelControlValue;
        private DevExpress.XtraEditors.SpinEdit spinEditValue;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBez;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlComment;
        private DevExpress.XtraEditors.LabelControl labelControlTitle;

        #endregion
    }

    /// <summary>
    /// Carries the record together with its edit permissions. All three flags default to false, so
    /// every field is read-only and validation always passes unless the caller sets them.
    /// </summary>
    internal class VersDataOptions
    {
        public IVersicherungData Data { get; set; }
        public bool IsDescriptionEditable { get; set; }
        public bool IsValueEditable { get; set; }
        public bool IsCommentEditable { get; set; }
    }
}
