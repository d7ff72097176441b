/*
 * Shows a modal form for editing one record held in a DynKtgUvgzOptions object: a code, a
 * description and a remark in four languages, a wage range from/to, and four numeric values (AgM,
 * AgW, AnM, AnW). Assigning Data copies the record into the controls and turns each field's
 * editable flag into a read-only setting. OK runs ValidateUI, and only if that passes does FromUI
 * write the control values back into the same record object and close with DialogResult.OK. Cancel
 * closes without writing anything. The code is split into a fixed one-character prefix shown in a
 * label and a one-character suffix the user types; the two are joined on save and checked for
 * duplicates against CurrentList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Dialogs.MandBasisTabelle
{
    internal class DynKtgUvgzEditDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Stays null until the caller assigns Data; every handler and helper below dereferences
        /// it, so Data must be set before the form is shown.
        /// </summary>
        private DynKtgUvgzOptions _data;

        private readonly MouseScrollController _mouseController;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlCode;
        private DevExpress.XtraEditors.LabelControl labelControlBezeichnung;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBezeichnung;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBemerkung;
        private DevExpress.XtraEditors.LabelControl labelControlLohnAb;
        private DevExpress.XtraEditors.LabelControl labelControlLohnBis;
        private DevExpress.XtraEditors.SpinEdit spinEditLohnAb;
        private DevExpress.XtraEditors.SpinEdit spinEditLohnBis;
        private DevExpress.XtraEditors.SpinEdit spinEditAnW;
        private DevExpress.XtraEditors.SpinEdit spinEditAnM;
        private DevExpress.XtraEditors.LabelControl labelControlAnW;
        private DevExpress.XtraEditors.LabelControl labelControlAnM;
        private DevExpress.XtraEditors.SpinEdit spinEditAgW;
        private DevExpress.XtraEditors.SpinEdit spinEditAgM;
        private DevExpress.XtraEditors.LabelControl labelControlAgW;
        private DevExpress.XtraEditors.LabelControl labelControlAgM;
        private DevExpress.XtraEditors.LabelControl labelControlPG;
        private DevExpress.XtraEditors.TextEdit textEditPG;

        public DynKtgUvgzEditDialog()
        {
            // Must run first, because it creates every control that the following lines and ToUI
            // use.
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            // The description uses a single-line input and the remark uses the comment input type;
            // FromUI later reads both through MultiLanguageItem.
            multiLanguageInputControlBezeichnung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SINGLE_LINE);
            multiLanguageInputControlBemerkung.Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.Comment);
        }

        public DynKtgUvgzOptions Data
        {
            get { return _data; }
            // The setter loads the controls at once, so assigning Data is the only step that fills
            // the form. It also sets which fields are read-only, and ValidateUI depends on those
            // settings.
            set
            {
                _data = value;
                ToUI(_data);
            }
        }

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult.Cancel and makes it the form's
            // CancelButton, so Escape takes this same path. Nothing is written back to Data.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Returns true only when another entry in CurrentList has the same code. An entry with the
        /// record's own Id is ignored, so a record does not clash with itself. Example: editing Id
        /// 5 with code "P1" gives false if only Id 5 has "P1", and true if Id 7 also has "P1".
        /// </summary>
        private bool CodeAlreadyExists(string code)
        {
            return Data.CurrentList.FirstOrDefault(x =>
            {
                if (x.Code == code)
                {
                    return x.Id != Data.Data.Id;
                }

                return false;
            }) != null;
        }

        /// <summary>
        /// Accepts exactly one character that is a letter or a digit. Null, empty and longer
        /// strings are rejected, which matches the one-character MaxLength of textEditPG.
        /// </summary>
        private bool IsValidEntry(string input)
        {
            if (input == null || input.Length != 1)
            {
                return false;
            }

            var inputChar = char.Parse(input);
            return char.IsLetter(inputChar) || char.IsNumber(inputChar);
        }

        private bool ValidateUI()
        {
            // Clears every error text first so that messages from an earlier failed OK click do
            // not remain on fields that are now correct.
            var result = true;
            textEditPG.ErrorText = null;
            spinEditLohnAb.ErrorText = null;
            spinEditLohnBis.ErrorText = null;
            spinEditAgM.ErrorText = null;
            spinEditAgW.ErrorText = null;
            spinEditAnM.ErrorText = null;
            spinEditAnW.ErrorText = null;

            if (textEditPG.Text.IsNullOrEmpty())
            {
                textEditPG.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                result = false;
            }

            // An empty text also fails this check, so this message replaces the one set just
            // above, and the method returns before checking for duplicates or negative values.
            if (!IsValidEntry(textEditPG.Text))
            {
                textEditPG.ErrorText = Resources.VersDataKtgUvgzEditDialog_ValidateUI_Es_können_nur_Zahlen_oder_Buchstaben_eingegeben_werden;
                return false;
            }

            // Builds the code the same way FromUI does, prefix label plus suffix, so the duplicate
            // check looks at exactly the value that will be saved. Example: label "P" and text "3"
            // give "P3".
            var fullCode = labelControlPG.Text + textEditPG.Text;
            // The duplicate check is skipped when the code is read-only, because the user cannot
            // change it there.
            if (!textEditPG.ReadOnly && CodeAlreadyExists(fullCode))
            {
                textEditPG.ErrorText = string.Format(Resources.DynAhvEditDialog_ValidateUI_Code___0__ist_schon_verwendet, fullCode);
                result = false;
            }

            // Each negative-value check runs only for an editable field; a read-only field keeps
            // whatever value the record already had.
            if (!spinEditLohnAb.ReadOnly && spinEditLohnAb.Value < 0)
            {
                spinEditLohnAb.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }

            if (!spinEditLohnBis.ReadOnly && spinEditLohnBis.Value < 0)
            {
                spinEditLohnBis.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }

            if (!spinEditAgW.ReadOnly && spinEditAgW.Value < 0)
            {
                spinEditAgW.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }

            if (!spinEditAgM.ReadOnly && spinEditAgM.Value < 0)
            {
                spinEditAgM.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }

            if (!spinEditAnM.ReadOnly && spinEditAnM.Value < 0)
            {
                spinEditAnM.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }

            if (!spinEditAnW.ReadOnly && spinEditAnW.Value < 0)
            {
                spinEditAnW.ErrorText = Resources.DynAhvEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein;
                result = false;
            }
            // Collects every failing field in one pass, so all of their error texts are shown
            // together.
            return result;
        }

        private void ToUI(DynKtgUvgzOptions data)
        {
            if (data.Data.Code.IsNotNullOrEmpty())
            {
                // P00 => P
                var codeChar = data.Data.Code.SecureTrim().Substring(0, 1);
                // The first character of the trimmed code becomes the fixed prefix, and the user
                // edits only what follows it.
                labelControlPG.Text = codeChar;

                var remainingDataAfterCode = data.Data.Code.SecureTrim().Substring(1);

                // A digit suffix is parsed as an integer and written back as text. Example: code
                // "P7" gives the label "P" and the text "7".
                if (remainingDataAfterCode.Length > 0 && char.IsNumber(char.Parse(remainingDataAfterCode)))
                {
                    int number;
                    if (data.Data.Code.Length > 1)
                    {
                        number = Convert.ToInt32(data.Data.Code.SecureTrim().Substring(1));
                    }
                    else if (data.CurrentList.IsNullOrEmpty() || data.CurrentList.Where(x => x.Code.StartsWith(codeChar)).IsNullOrEmpty())
                    {
                        number = 0;
                    }
                    else
                    {
                        number = data.CurrentList.Where(x => x.Code.StartsWith(codeChar)).Max(x => Convert.ToInt32(x.Code.SecureTrim().Substring(1))) + 1;
                    }

                    textEditPG.Text = number.ToString();
                }
                else if (remainingDataAfterCode.Length > 0 && char.IsLetter(char.Parse(remainingDataAfterCode)))
                {
                    // A letter suffix is copied as it is. Example: code "PB" gives the label "P"
                    // and the text "B".
                    textEditPG.Text = remainingDataAfterCode;
                }
            }

            // Each control's read-only setting is the opposite of its editable flag in the
            // options. ValidateUI reads these settings to decide which checks to run.
            textEditPG.ReadOnly = !data.IsCodeEditable;
            spinEditLohnAb.ReadOnly = !data.IsLohnAbEditable;
            spinEditLohnBis.ReadOnly = !data.IsLohnBisEditable;
            multiLanguageInputControlBezeichnung.Readonly = !data.IsBezeichnungEditable;
            multiLanguageInputControlBemerkung.Readonly = !data.IsBemerkungEditable;
            spinEditAgM.ReadOnly = !data.IsAgMEditable;
            spinEditAgW.ReadOnly = !data.IsAgWEditable;
            spinEditAnM.ReadOnly = !data.IsAnMEditable;
            spinEditAnW.ReadOnly = !data.IsAnWEditable;

            // Indexes 0 to 3 of the Bezeichnung and Bemerkung fields map to German, French,
            // Italian and English. FromUI reads them back with the same mapping, so the two places
            // must be changed together.
            multiLanguageInputControlBezeichnung.MultiLanguageItem = new MultiLanguageItem("Description")
                .Add(Language.German, data.Data.Bezeichnung0)
                .Add(Language.French, data.Data.Bezeichnung1)
                .Add(Language.Italian, data.Data.Bezeichnung2)
                .Add(Language.English, data.Data.Bezeichnung3);

            multiLanguageInputControlBemerkung.MultiLanguageItem = new MultiLanguageItem("Comment")
                .Add(Language.German, data.Data.Bemerkung0)
                .Add(Language.French, data.Data.Bemerkung1)
                .Add(Language.Italian, data.Data.Bemerkung2)
                .Add(Language.English, data.Data.Bemerkung3);

            // The record stores doubles and the spin editors use decimals, so values are converted
            // here and converted back in FromUI.
            spinEditLohnAb.Value = Convert.ToDecimal(data.Data.LohnAb);
            spinEditLohnBis.Value = Convert.ToDecimal(data.Data.LohnBis);
            spinEditAgM.Value = Convert.ToDecimal(data.Data.AgM);
            spinEditAgW.Value = Convert.ToDecimal(data.Data.AgW);
            spinEditAnM.Value = Convert.ToDecimal(data.Data.AnM);
            spinEditAnW.Value = Convert.ToDecimal(data.Data.AnW);
        }

        private DynKtgUvgzOptions FromUI()
        {
            // Writes into the existing Data.Data object rather than a copy, so the caller's
            // reference sees the edits. The record is changed only after validation has passed.
            Data.Data.LohnAb = Convert.ToDouble(spinEditLohnAb.Value);
            Data.Data.LohnBis = Convert.ToDouble(spinEditLohnBis.Value);
            Data.Data.AnM = Convert.ToDouble(spinEditAnM.Value);
            Data.Data.AnW = Convert.ToDouble(spinEditAnW.Value);
            Data.Data.AgM = Convert.ToDouble(spinEditAgM.Value);
            Data.Data.AgW = Convert.ToDouble(spinEditAgW.Value);
            // Saves the code as prefix plus suffix, the same string that ValidateUI checked.
            Data.Data.Code = labelControlPG.Text + textEditPG.Text;
            Data.Data.Bezeichnung0 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.German);
            Data.Data.Bezeichnung1 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.French);
            Data.Data.Bezeichnung2 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.Italian);
            Data.Data.Bezeichnung3 = multiLanguageInputControlBezeichnung.MultiLanguageItem.Get(Language.English);
            Data.Data.Bemerkung0 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.German);
            Data.Data.Bemerkung1 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.French);
            Data.Data.Bemerkung2 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.Italian);
            Data.Data.Bemerkung3 = multiLanguageInputControlBemerkung.MultiLanguageItem.Get(Language.English);

            return Data;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // If validation fails, the form stays open with the error texts showing. Because this
            // button is the AcceptButton, pressing Enter goes through the same check.
            if (!ValidateUI())
            {
                return;
            }

            DialogResult = DialogResult.OK;
            // Assigning through the property runs ToUI again on the same object, which refreshes
            // the controls just before the form closes.
            Data = FromUI();
            Close();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when managed resources are released.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DynKtgUvgzEditDialog));
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlCode = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBezeichnung = new DevExpress.XtraEditors.LabelControl();
            this.labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            this.multiLanguageInputControlBezeichnung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.multiLanguageInputControlBemerkung = new CommonsUI.UserControls.MultiLanguageInputControl();
            this.labelControlLohnAb = new DevExpress.XtraEditors.LabelControl();
            this.labelControlLohnBis = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLohnAb = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditLohnBis = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAnW = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAnM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAnW = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAnM = new DevExpress.XtraEditors.LabelControl();
            this.spinEditAgW = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditAgM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlAgW = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAgM = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPG = new DevExpress.XtraEditors.LabelControl();
            this.textEditPG = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLohnAb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLohnBis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPG.Properties)).BeginInit();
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
            // labelControlLohnAb
            // 
            resources.ApplyResources(this.labelControlLohnAb, "labelControlLohnAb");
            this.labelControlLohnAb.Name = "labelControlLohnAb";
            // 
            // labelControlLohnBis
            // 
            resources.ApplyResources(this.labelControlLohnBis, "labelControlLohnBis");
            this.labelControlLohnBis.Name = "labelControlLohnBis";
            // 
            // spinEditLohnAb
            // 
            resources.ApplyResources(this.spinEditLohnAb, "spinEditLohnAb");
            this.spinEditLohnAb.Name = "spinEditLohnAb";
            this.spinEditLohnAb.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLohnAb.Properties.Buttons"))))});
            // 
            // spinEditLohnBis
            // 
            resources.ApplyResources(this.spinEditLohnBis, "spinEditLohnBis");
            this.spinEditLohnBis.Name = "spinEditLohnBis";
            this.spinEditLohnBis.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditLohnBis.Properties.Buttons"))))});
            // 
            // spinEditAnW
            // 
            resources.ApplyResources(this.spinEditAnW, "spinEditAnW");
            this.spinEditAnW.Name = "spinEditAnW";
            this.spinEditAnW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnW.Properties.Buttons"))))});
            // 
            // spinEditAnM
            // 
            resources.ApplyResources(this.spinEditAnM, "spinEditAnM");
            this.spinEditAnM.Name = "spinEditAnM";
            this.spinEditAnM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAnM.Properties.Buttons"))))});
            // 
            // labelControlAnW
            // 
            resources.ApplyResources(this.labelControlAnW, "labelControlAnW");
            this.labelControlAnW.Name = "labelControlAnW";
            // 
            // labelControlAnM
            // 
            resources.ApplyResources(this.labelControlAnM, "labelControlAnM");
            this.labelControlAnM.Name = "labelControlAnM";
            // 
            // spinEditAgW
            // 
            resources.ApplyResources(this.spinEditAgW, "spinEditAgW");
            this.spinEditAgW.Name = "spinEditAgW";
            this.spinEditAgW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAgW.Properties.Buttons"))))});
            // 
            // spinEditAgM
            // 
            resources.ApplyResources(this.spinEditAgM, "spinEditAgM");
            this.spinEditAgM.Name = "spinEditAgM";
            this.spinEditAgM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEditAgM.Properties.Buttons"))))});
            // 
            // labelControlAgW
            // 
            resources.ApplyResources(this.labelControlAgW, "labelControlAgW");
            this.labelControlAgW.Name = "labelControlAgW";
            // 
            // labelControlAgM
            // 
            resources.ApplyResources(this.labelControlAgM, "labelControlAgM");
            this.labelControlAgM.Name = "labelControlAgM";
            // 
            // labelControlPG
            // 
            resources.ApplyResources(this.labelControlPG, "labelControlPG");
            this.labelControlPG.Name = "labelControlPG";
            // 
            // textEditPG
            // 
            resources.ApplyResources(this.textEditPG, "textEditPG");
            this.textEditPG.Name = "textEditPG";
            this.textEditPG.Properties.MaxLength = 1;
            // 
            // DynKtgUvgzEditDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.Controls.Add(this.textEditPG);
            this.Controls.Add(this.labelControlPG);
            this.Controls.Add(this.spinEditAgW);
            this.Controls.Add(this.spinEditAgM);
            this.Controls.Add(this.labelControlAgW);
            this.Controls.Add(this.labelControlAgM);
            this.Controls.Add(this.spinEditAnW);
            this.Controls.Add(this.spinEditAnM);
            this.Controls.Add(this.labelControlAnW);
            this.Controls.Add(this.labelControlAnM);
            this.Controls.Add(this.spinEditLohnBis);
            this.Controls.Add(this.spinEditLohnAb);
            this.Controls.Add(this.labelControlLohnBis);
            this.Controls.Add(this.labelControlLohnAb);
            this.Controls.Add(this.multiLanguageInputControlBemerkung);
            this.Controls.Add(this.multiLanguageInputControlBezeichnung);
            this.Controls.Add(this.labelControlBemerkung);
            this.Controls.Add(this.labelControlBezeichnung);
            this.Controls.Add(this.labelControlCode);
            this.Controls.Add(this.simpleButtonOK);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.IconOptions.ShowIcon = false;
            this.Name = "DynKtgUvgzEditDialog";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLohnAb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLohnBis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAnM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditAgM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPG.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
