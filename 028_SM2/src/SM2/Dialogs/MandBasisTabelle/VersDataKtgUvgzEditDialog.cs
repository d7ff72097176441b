/*
 * Shows a modal edit form for one insurance entry with three fields: a multilingual description, a
 * multilingual comment and a one-character group code. The caller sets Data, and its setter pushes
 * the entry and its three editable flags into the controls through ToUI. Pressing OK runs
 * ValidateUI, which checks the description in the current UI language, then the code's form, then
 * whether another entry already uses it. Only when every check passes does FromUI write the
 * control values back into the same entry, and the form closes with OK. Cancel closes without
 * touching the entry.
 */
using Commons;
using CommonsUI.Controllers;
using CommonsUI.UIModel;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using SM2.BIZ.ioc;
using SM2.Properties;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace SM2.Dialogs.MandBasisTabelle
{
    internal class VersDataKtgUvgzEditDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set only through Data. ToUI, ValidateUI, ValueExists and FromUI all dereference it, so
        /// Data must be assigned before the form is shown.
        /// </summary>
        private VersDataKtgUvgzOptions _data;
        private readonly MouseScrollController _mouseController;
        private IContainer components;
        private DevExpress.XtraEditors.LabelControl labelControlBemerkung;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraEditors.LabelControl labelControlBez;
        private DevExpress.XtraEditors.LabelControl labelControlPG;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlBez;
        private CommonsUI.UserControls.MultiLanguageInputControl multiLanguageInputControlComment;
        private DevExpress.XtraEditors.TextEdit textEditPG;
        /// <summary>
        /// Resolved once per dialog from the container and used only for the uniqueness lookup in
        /// ValueExists.
        /// </summary>
        private readonly FirmaVersicherungDao _firmaVersicherungDao = Bootstrapper.GetInstance<FirmaVersicherungDao>();

        public VersDataKtgUvgzEditDialog()
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);

            // Both editors are capped at 50 characters per language; the description is
            // single-line and the comment multi-line.
            multiLanguageInputControlBez
                .Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.SingleLine)
                .MaxLength(50);

            multiLanguageInputControlComment
            .Type(CommonsUI.UserControls.MultiLanguageInputControl.InputType.MultipleLine)
            .MaxLength(50);
        }

        /// <summary>
        /// Assigning replaces the edited options and refills every control at once; a null value
        /// throws here because ToUI reads its Data.
        /// </summary>
        public VersDataKtgUvgzOptions Data
        {
            get { return _data; }
            set
            {
                _data = value;
                ToUI(_data.Data);
            }
        }

        /// <summary>
        /// The button also carries DialogResult.Cancel and is the form's CancelButton, so Escape
        /// ends here as well; FromUI is never called, so the entry stays unchanged.
        /// </summary>
        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Clears earlier error texts first, then stops at the first failing check so only one
        /// message shows. The checks run in this order: description in the current UI language
        /// (skipped when read-only), code not blank, code a single letter or digit, code not
        /// already taken.
        /// </summary>
        private bool ValidateUI()
        {
            multiLanguageInputControlBez.ErrorText = null;
            textEditPG.ErrorText = null;
            // Only the description for the UI language is required; the other three may stay
            // empty. A language outside De, Fr, It and Gb throws instead of passing validation.
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.De:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.De).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    break;

                case Language.Fr:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.Fr).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    break;

                case Language.It:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.It).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }

                    break;

                case Language.Gb:
                    if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.Gb).IsNullOrEmpty())
                    {
                        multiLanguageInputControlBez.ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }

            // Runs even when the code field is read-only, so an existing code is rechecked on
            // every OK.
            if (string.IsNullOrWhiteSpace(textEditPG.Text))
            {
                textEditPG.ErrorText = Resources.BerKoordTabUVGZKTG_Validate_Bitte_Wert_eingeben;
                return false;
            }

            if (!IsValidEntry(textEditPG.Text))
            {
                textEditPG.ErrorText = Resources.VersDataKtgUvgzEditDialog_ValidateUI_Es_können_nur_Zahlen_oder_Buchstaben_eingegeben_werden;
                return false;
            }

            if (ValueExists(textEditPG.Text))
            {
                textEditPG.ErrorText = string.Format(Resources.BerKoordTabUVGZKTG_ValidateRow___0___bereits_vorhanden, textEditPG.Text);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Accepts exactly one character that char.IsLetter or char.IsNumber approves: "B" and "7"
        /// pass, "-" and "AB" fail. The null and length checks come first because char.Parse throws
        /// on anything but a single character.
        /// </summary>
        private bool IsValidEntry(string input)
        {
            if (input == null || input.Length != 1)
            {
                return false;
            }

            char character = char.Parse(input);
            return char.IsLetter(character) || char.IsNumber(character);
        }

        private bool ValueExists(string pg)
        {
           // Loads all entries of the same FkVersicherungenHist and returns true when one has the
           // same PG while both its codenummer and its fk_versicherung differ from the edited
           // entry, so the edited entry is never compared with itself. Example: editing codenummer
           // 3 with PG "A" fails if codenummer 5 under another fk_versicherung already holds "A".
           return  _firmaVersicherungDao.GetData(_data.Data.FkVersicherungenHist).FirstOrDefault(x => x.PG == pg && x.Id.codenummer != _data.Data.Id.codenummer && !(x.Id.fk_versicherung == _data.Data.Id.fk_versicherung)) != null;
        }

        /// <summary>
        /// Read-only flags are applied before the values. Bezeichnung0..3 and Kommentar0..3 map in
        /// fixed order to De, Fr, It and Gb, and FromUI reads them back in the same order.
        /// </summary>
        private void ToUI(FirmaVersicherungData data)
        {
            // Readonly-Zustand einstellen
            multiLanguageInputControlBez.Readonly = !_data.IsDescriptionEditable;
            textEditPG.ReadOnly = !_data.IsPGEditable;
            multiLanguageInputControlComment.Readonly = !_data.IsCommentEditable;

            // Werte setzen

            multiLanguageInputControlBez.MultiLanguageItem = new MultiLanguageItem("Description")
            .Add(Language.De, data.Bezeichnung0)
            .Add(Language.Fr, data.Bezeichnung1)
            .Add(Language.It, data.Bezeichnung2)
            .Add(Language.Gb, data.Bezeichnung3);

            multiLanguageInputControlComment.MultiLanguageItem = new MultiLanguageItem("Comment")
                .Add(Language.De, data.Kommentar0)
                .Add(Language.Fr, data.Kommentar1)
                .Add(Language.It, data.Kommentar2)
                .Add(Language.Gb, data.Kommentar3);

            textEditPG.Text = data.PG;
        }

        /// <summary>
        /// Writes the control values into the entry object held by _data rather than into a copy
        /// and returns the same options instance, so any reference the caller kept to that entry
        /// sees the changes.
        /// </summary>
        private VersDataKtgUvgzOptions FromUI()
        {
            _data.Data.PG = textEditPG.Text;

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
        /// OK has no DialogResult of its own, so the form stays open when validation fails; Enter
        /// also lands here through AcceptButton. Reassigning Data runs ToUI again on the updated
        /// entry before closing.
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
        /// Builds the controls and loads their texts and layout from the form's resources.
        /// MaxLength = 1 on textEditPG stops typing past one character, matching the length check
        /// in IsValidEntry.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(VersDataKtgUvgzEditDialog));
            labelControlBemerkung = new DevExpress.XtraEditors.LabelControl();
            simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            labelControlBez = new DevExpress.XtraEditors.LabelControl();
            labelControlPG = new DevExpress.XtraEditors.LabelControl();
            multiLanguageInputControlBez = new CommonsUI.UserControls.MultiLanguageInputControl();
            multiLanguageInputControlComment = new CommonsUI.UserControls.MultiLanguageInputControl();
            textEditPG = new DevExpress.XtraEditors.TextEdit();
            ((ISupportInitialize)textEditPG.Properties).BeginInit();
            SuspendLayout();

            resources.ApplyResources(labelControlBemerkung, "labelControlBemerkung");
            labelControlBemerkung.Name = "labelControlBemerkung";

            resources.ApplyResources(simpleButtonCancel, "simpleButtonCancel");
            simpleButtonCancel.DialogResult = DialogResult.Cancel;
            simpleButtonCancel.Name = "simpleButtonCancel";
            simpleButtonCancel.Click += simpleButtonCancel_Click;

            resources.ApplyResources(simpleButtonOK, "simpleButtonOK");
            simpleButtonOK.Name = "simpleButtonOK";
            simpleButtonOK.Click += simpleButtonOK_Click;

            resources.ApplyResources(labelControlBez, "labelControlBez");
            labelControlBez.Name = "labelControlBez";

            resources.ApplyResources(labelControlPG, "labelControlPG");
            labelControlPG.Name = "labelControlPG";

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

            resources.ApplyResources(textEditPG, "textEditPG");
            textEditPG.Name = "textEditPG";
            textEditPG.Properties.MaxLength = 1;

            AcceptButton = simpleButtonOK;
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = simpleButtonCancel;
            Controls.Add(textEditPG);
            Controls.Add(multiLanguageInputControlComment);
            Controls.Add(multiLanguageInputControlBez);
            Controls.Add(labelControlPG);
            Controls.Add(labelControlBez);
            Controls.Add(simpleButtonOK);
            Controls.Add(simpleButtonCancel);
            Controls.Add(labelControlBemerkung);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            IconOptions.ShowIcon = false;
            Name = "VersDataKtgUvgzEditDialog";
            ((ISupportInitialize)textEditPG.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }

    /// <summary>
    /// Handed in by the caller: the entry to edit plus flags that decide which of the three fields
    /// can be changed. IsPGEditable only locks the field, and the code is still validated on OK.
    /// </summary>
    internal class VersDataKtgUvgzOptions
    {
        public FirmaVersicherungData Data { get; set; }
        public bool IsDescriptionEditable { get; set; }
        public bool IsPGEditable { get; set; }
        public bool IsCommentEditable { get; set; }
    }
}
