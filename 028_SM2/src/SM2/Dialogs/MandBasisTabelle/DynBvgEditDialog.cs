/*
 * Shows one entry in a dialog and lets the user edit its code, description and comment. Assigning
 * Data stores the options, sets which controls are read-only and fills them from the entry. OK
 * validates the code, copies the control values back into that same entry object and closes with
 * an OK result; Cancel closes without copying. Data must be assigned before the form is shown,
 * because validating and copying both read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Commons;
using SM2.Properties;
namespace SM2.Dialogs.MandBasisTabelle
{
    internal class DynBvgEditDialog : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Holds the options passed in through Data; the entry inside is edited in place, not
        /// copied.
        /// </summary>
        private DynBvgOptions _data;

        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.TextEdit textEditCode;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBemerkung;

        public DynBvgEditDialog()
        {
            InitializeComponent();

            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);

            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SINGLE_LINE);
            multiLanguageInputControlBemerkung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Comment);
        }

        public DynBvgOptions Data
        {
            get => _data;
            // Every assignment refreshes the controls, including the one the OK handler makes
            // after copying the values back.
            set
            {
                _data = value;
                ToUI(_data);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// True only when another entry in CurrentList has exactly the same code, compared with ==,
        /// so the check is case-sensitive. Entries are told apart by Id, so an entry keeping its
        /// own code passes. Example: editing Id 5 with code "A" when the list holds Id 5 "A" and Id
        /// 7 "B" gives false; with Id 7 "A" it gives true.
        /// </summary>
        private bool CodeAlreadyExists(string code)
        {
            var codeExists = Data.CurrentList.FirstOrDefault(x =>
            {
                if (x.Code == code)
                {
                    if (x.Id != Data.Data.Id)
                        return true;
                }

                return false;
            });

            return codeExists != null;
        }

        private bool ValidateUI()
        {
            var result = true;

            // Clears any earlier error so that a corrected code no longer shows one.
            textEditCode.ErrorText = null;

            if (!textEditCode.ReadOnly && textEditCode.Text.IsNullOrEmpty())
            {
                textEditCode.ErrorText = CommonsUI.Properties.Resources.Allgemein_Bitte_ausfüllen;
                result = false;
            }

            // Runs even after the empty check has failed, and then replaces its message; an empty
            // code that another entry also has gets the duplicate message. Both checks are skipped
            // when the code is read-only.
            if (!textEditCode.ReadOnly && CodeAlreadyExists(textEditCode.Text))
            {
                textEditCode.ErrorText = string.Format(Resources.DynAhvEditDialog_ValidateUI_Code___0__ist_schon_verwendet, textEditCode.Text);
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Applies the editability flags before loading values. The numbered fields map by index, 0
        /// to 3, onto zh, fr, it and en, and FromUI must read them back in the same order.
        /// </summary>
        private void ToUI(DynBvgOptions data)
        {
            textEditCode.ReadOnly = !data.IsCodeEditable;

            multiLanguageInputControlBezeichnung.Readonly = !data.IsBezeichnungEditable;
            multiLanguageInputControlBemerkung.Readonly = !data.IsBemerkungEditable;

            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = new CommonsUI.UIModel.MultiLanguageItem("Description")
                .Add(Commons.Language.de, data.Data.Bezeichnung0)
                .Add(Commons.Language.fr, data.Data.Bezeichnung1)
                .Add(Commons.Language.it, data.Data.Bezeichnung2)
                .Add(Commons.Language.en, data.Data.Bezeichnung3);

            this.multiLanguageInputControlBemerkung.MultiLanguageItem = new CommonsUI.UIModel.MultiLanguageItem("Comment")
                .Add(Commons.Language.de, data.Data.Bemerkung0)
                .Add(Commons.Language.fr, data.Data.Bemerkung1)
                .Add(Commons.Language.it, data.Data.Bemerkung2)
                .Add(Commons.Language.en, data.Data.Bemerkung3);

            textEditCode.Text = data.Data.Code;
        }

        /// <summary>
        /// Writes into the entry object held by the caller's options and returns the same options
        /// instance, so the caller sees the edits even without reading Data.
        /// </summary>
        private DynBvgOptions FromUI()
        {
            Data.Data.Code = textEditCode.Text;

            Data.Data.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.de);
            Data.Data.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.fr);
            Data.Data.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.it);
            Data.Data.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Commons.Language.en);

            Data.Data.Bemerkung0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Commons.Language.de);
            Data.Data.Bemerkung1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Commons.Language.fr);
            Data.Data.Bemerkung2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Commons.Language.it);
            Data.Data.Bemerkung3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Commons.Language.en);

            return Data;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // On failure the dialog stays open and the error text stays on the code field.
            if (!ValidateUI())
                return;

            DialogResult = System.Windows.Forms.DialogResult.OK;

            Data = FromUI();

            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container along with the form.
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(DynBvgEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.multiLanguageInputControlBemerkung = new CommonsUI.UserControls.MultiLanguageInputControl();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            resources.ApplyResources(this.simpleButtonOK, "simpleButtonOK");
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // labelControlCode
            // 
            resources.ApplyResources(this.labelControlCode, "labelControlCode");
            this.labelControlCode.Name = "labelControlCode";
            // 
            // textEditCode
            // 
            resources.ApplyResources(this.textEditCode, "textEditCode");
            this.textEditCode.Name = "textEditCode";
            this.textEditCode.Properties.MaxLength = 100;
            // 
            // labelControlBezeichnung
            // 
            resources.ApplyResources(this.labelControlBezeichnung, "labelControlBezeichnung");
            this.labelControlBezeichnung.Name = "labelControlBezeichnung";
            // 
            // labelControlBemerkung
            // 
            resources.ApplyResources(this.labelControlBemerkung, "labelControlBemerkung");
            this.labelControlBemerkung.Name = "labelControlBemerkung";
            // 
            // multiLanguageInputControlBezeichnung
            // 
            this.multiLanguageInputControlBezeichnung.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlBezeichnung, "multiLanguageInputControlBezeichnung");
            this.multiLanguageInputControlBezeichnung.MultiLanguageItem = null;
            this.multiLanguageInputControlBezeichnung.Name = "multiLanguageInputControlBezeichnung";
            this.multiLanguageInputControlBezeichnung.NotifyEnabled = true;
            this.multiLanguageInputControlBezeichnung.Readonly = false;
            // 
            // multiLanguageInputControlBemerkung
            // 
            this.multiLanguageInputControlBemerkung.ErrorText = "";
            resources.ApplyResources(this.multiLanguageInputControlBemerkung, "multiLanguageInputControlBemerkung");
            this.multiLanguageInputControlBemerkung.MultiLanguageItem = null;
            this.multiLanguageInputControlBemerkung.Name = "multiLanguageInputControlBemerkung";
            this.multiLanguageInputControlBemerkung.NotifyEnabled = true;
            this.multiLanguageInputControlBemerkung.Readonly = false;
            // 
            // DynBvgEditDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.multiLanguageInputControlBemerkung);
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.labelControlBemerkung);
            this.Controls.Add(this.labelControlBezeichnung);
            this.Controls.Add(this.textEditCode);
            this.Controls.Add(this.labelControlCode);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "DynBvgEditDialog";
            ((System.ComponentModel.ISupportInitialize)(this.textEditCode.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

    /// <summary>
    /// CurrentList is searched for duplicate codes, and Data is the entry being edited, so both
    /// must be non-null before the options are assigned to the dialog. Each flag set to false makes
    /// its field read-only.
    /// </summary>
    internal class DynBvgOptions
    {
        public List<SM2.BIZ.Model.DynAhv> CurrentList { get; set; }
        public SM2.BIZ.Model.DynAhv Data { get; set; }
        public bool IsCodeEditable { get; set; }
        public bool IsBezeichnungEditable { get; set; }
        public bool IsBemerkungEditable { get; set; }
    }
    
    /// <summary>
    /// Has the same list and entry types as DynBvgOptions, with one editability flag for each of
    /// several further fields.
    /// </summary>
    internal class DynKtgUvgzOptions
    {
        public List<SM2.BIZ.Model.DynAhv> CurrentList { get; set; }
        public SM2.BIZ.Model.DynAhv Data { get; set; }
        public bool IsCodeEditable { get; set; }
        public bool IsLohnAbEditable { get; set; }
        public bool IsLohnBisEditable { get; set; }
        public bool IsAnMEditable { get; set; }
        public bool IsAnWEditable { get; set; }
        public bool IsAgMEditable { get; set; }
        public bool IsAgWEditable { get; set; }
        public bool IsBezeichnungEditable { get; set; }
        public bool IsBemerkungEditable { get; set; }
    }
}
