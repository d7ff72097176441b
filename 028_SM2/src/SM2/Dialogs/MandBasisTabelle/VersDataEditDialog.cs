/*
 * Shows a modal edit form for one insurance entry with three fields: a multilingual description, a
 * multilingual comment and a numeric value. Assigning Data fills the controls through ToUI,
 * applies the three read-only flags and puts focus on the description or the value. On OK only the
 * description in the current UI language is validated, and the value and comment are taken as
 * entered. FromUI then writes everything back into the same entry and the form closes with OK,
 * while Cancel closes without writing.
 */
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using SM2.BIZ.Model;
using SM2.Properties;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace SM2.Dialogs.MandBasisTabelle
{
    internal class VersDataEditDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Must be assigned through Data before the form is shown, because the setter and FromUI
        /// dereference it.
        /// </summary>
        private VersDataOptions _data;
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlBez;
        private DevExpress.XtraEditors.LabelControl labelControlValue;
        private DevExpress.XtraEditors.SpinEdit spinEditValue;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBez;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlComment;

        public VersDataEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            multiLanguageInputControlBez
                .Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SingleLine)
                .MaxLength(50);

            // The comment allows 500 characters per language, the description 50.
            multiLanguageInputControlComment
            .Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.MultipleLine)
            .MaxLength(500);
        }

        /// <summary>
        /// Read-only state is set here, after ToUI has filled the values. Focus goes to the value
        /// editor when the description is locked and to the description otherwise, and the value
        /// editor gets focus even if it is read-only too.
        /// </summary>
        public VersDataOptions Data
        {
            get { return _data; }
            set
            {
                _data = value;
                ToUI(_data.Data);

                // Readonly-Zustand einstellen
                multiLanguageInputControlBez.Readonly = !_data.IsDescriptionEditable;
                spinEditValue.ReadOnly = !_data.IsValueEditable;
                multiLanguageInputControlComment.Readonly = !_data.IsCommentEditable;

                // Fokus setzen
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

        /// <summary>
        /// Also reached through Escape, since the button is the CancelButton and carries
        /// DialogResult.Cancel; the entry stays unchanged because FromUI is not called.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Clears the previous error, then checks only the description for the current UI language,
        /// and only when it is editable. Every branch returns directly, so the value and comment
        /// are never checked; languages other than De, Fr, It and Gb throw.
        /// </summary>
        private bool ValidateUI()
        {
            multiLanguageInputControlBez.ErrorText = null;
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.De:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.De).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }

                    return true;

                case Language.Fr:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.Fr).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }

                    return true;

                case Language.It:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.It).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }

                    return true;

                case Language.Gb:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.Gb).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }

                    return true;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Bezeichnung0..3 and Kommentar0..3 map in fixed order to De, Fr, It and Gb, and FromUI
        /// reads them back in the same order.
        /// </summary>
        private void ToUI(FirmaVersicherungData data)
        {
            MultiLanguageItem bezeichnung = new MultiLanguageItem("Description")
            .Add(Language.De, data.Bezeichnung0)
            .Add(Language.Fr, data.Bezeichnung1)
            .Add(Language.It, data.Bezeichnung2)
            .Add(Language.Gb, data.Bezeichnung3);
            multiLanguageInputControlBez.MultiLanguageItem = bezeichnung;

            MultiLanguageItem kommentar = new MultiLanguageItem("Comment")
                .Add(Language.De, data.Kommentar0)
                .Add(Language.Fr, data.Kommentar1)
                .Add(Language.It, data.Kommentar2)
                .Add(Language.Gb, data.Kommentar3);
            multiLanguageInputControlComment.MultiLanguageItem = kommentar;

            // Wert is converted from double to decimal for the spin editor, e.g. 12.5 becomes
            // 12.5m. Convert.ToDecimal rounds a double to at most 15 significant digits and throws
            // OverflowException for values beyond the decimal range.
            spinEditValue.Value = Convert.ToDecimal(data.Wert);
        }

        /// <summary>
        /// Converts the spin value back to double and overwrites the entry held by _data in place,
        /// returning the same options object.
        /// </summary>
        private VersDataOptions FromUI()
        {
            _data.Data.Wert = Convert.ToDouble(spinEditValue.Value);

            _data.Data.Bezeichnung0 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.De);
            _data.Data.Bezeichnung1 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.Fr);
            _data.Data.Bezeichnung2 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.It);
            _data.Data.Bezeichnung3 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.Gb);

            _data.Data.Kommentar0 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.De);
            _data.Data.Kommentar1 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.Fr);
            _data.Data.Kommentar2 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.It);
            _data.Data.Kommentar3 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.Gb);
            return _data;
        }

        /// <summary>
        /// OK has no DialogResult set in InitializeComponent, so a failed check keeps the form
        /// open, and Enter reaches here through AcceptButton. Reassigning Data refreshes the
        /// controls, read-only state and focus from the updated entry before closing.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and loads texts, positions and the spin button kind from the form's
        /// resources; BeginInit/EndInit and Suspend/ResumeLayout batch the setup.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VersDataEditDialog));
            labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            labelControlBez = new DevExpress.XtraEditors.LabelControl();
            labelControlValue = new DevExpress.XtraEditors.LabelControl();
            spinEditValue = new DevExpress.XtraEditors.SpinEdit();
            multiLanguageInputControlBez = new CommonsUI.UserControls.MultiLanguageInputControl();
            multiLanguageInputControlComment = new CommonsUI.UserControls.MultiLanguageInputControl();
            ((ISupportInitialize)spinEditValue.Properties).BeginInit();
            SuspendLayout();

            resources.ApplyResources(labelControlBemerkung, "labelControlBemerkung");
            labelControlBemerkung.Name = "labelControlBemerkung";

            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;

            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += simpleButtonOK_Click;

            resources.ApplyResources(labelControlBez, "labelControlBez");
            labelControlBez.Name = "labelControlBez";

            resources.ApplyResources(labelControlValue, "labelControlValue");
            labelControlValue.Name = "labelControlValue";

            resources.ApplyResources(spinEditValue, "spinEditValue");
            spinEditValue.Name = "spinEditValue";
            spinEditValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("spinEditValue.Properties.Buttons"))
            });

            multiLanguageInputControlBez.ErrorText = "";
            resources.ApplyResources(multiLanguageInputControlBez, "multiLanguageInputControlBez");
            multiLanguageInputControlBez.MultiLanguageItem = null;
            multiLanguageInputControlBez.Name = "multiLanguageInputControlBez";
            multiLanguageInputControlBez.NotifyEnabled = true;
            multiLanguageInputControlBez.Readonly = false;

            multiLanguageInputControlComment.ErrorText = "";
            resources.ApplyResources(multiLanguageInputControlComment, "multiLanguageInputControlComment");
            multiLanguageInputControlComment.MultiLanguageItem = null;
            multiLanguageInputControlComment.Name = "multiLanguageInputControlComment";
            multiLanguageInputControlComment.NotifyEnabled = true;
            multiLanguageInputControlComment.Readonly = false;

            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(multiLanguageInputControlComment);
            Controls.Add(multiLanguageInputControlBez);
            Controls.Add(spinEditValue);
            Controls.Add(labelControlValue);
            Controls.Add(labelControlBez);
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonCancel);
            Controls.Add(labelControlBemerkung);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "VersDataEditDialog";
            ((ISupportInitialize)spinEditValue.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// Handed in by the caller: the entry plus flags for which fields may be changed. FromUI still
    /// writes back read-only fields, with their values unchanged.
    /// </summary>
    internal class VersDataOptions
    {
        public FirmaVersicherungData Data { get; set; }
        public bool IsDescriptionEditable { get; set; }
        public bool IsValueEditable { get; set; }
        public bool IsCommentEditable { get; set; }
    }
}
