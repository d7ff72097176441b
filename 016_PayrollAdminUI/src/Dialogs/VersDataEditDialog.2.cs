/*
 * Edits one insurance data entry wrapped in VersDataOptions. Assigning Data fills a value editor
 * and two four-language text controls, one for the description and one for the comment, then locks
 * whichever parts the options mark as not editable. On OK, only the description in the current UI
 * language is checked. The editors are then written back into the same entry and the dialog closes
 * with DialogResult.OK. Data and its inner Data must be non-null before the dialog is shown.
 */
using System;
using CommonsUI.Controllers;
using CommonsUI.UserControls;
using Commons;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Dialogs
{
    partial class VersDataEditDialog : XtraForm
    {
        public VersDataEditDialog()
        {
            InitializeComponent();
            multiLanguageInputControlBez.Type(MultiLanguageInputControl.InputType.Bez);
            multiLanguageInputControlComment.Type(MultiLanguageInputControl.InputType.Comment);

            _mouseController = new MouseScrollController(this);
        }

        VersDataOptions _data;
        public VersDataOptions Data
        {
            get { return _data; }
            // Values are loaded first and the read-only flags applied after. Focus then goes to
            // the value editor when the description is locked, even if the value is locked too,
            // and otherwise to the description. OK reassigns the same options object, so this runs
            // again after saving.
            set
            {
                _data = value;
                ToUI(_data.Data);
                multiLanguageInputControlBez.Readonly = !_data.IsDescriptionEditable;
                spinEditValue.ReadOnly = !_data.IsValueEditable;
                multiLanguageInputControlComment.Readonly = !_data.IsCommentEditable;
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
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Only the description in the current UI language is required, and only when it is
        /// editable; the other languages and the comment may stay empty. For example, with French
        /// active and an empty French description, the error text is set and OK is refused. A
        /// language other than EN, DE, FR or IT throws.
        /// </summary>
        bool ValidateUI()
        {
            multiLanguageInputControlBez.ErrorText = null;
            switch (CultureInfoProvider.GetCurrent().Language)
            {
                case Language.EN:
                    {
                        if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.EN).IsNullOrEmpty())
                        {
                            multiLanguageInputControlBez.ErrorText = PayrollAdminBIZ.Properties.Resources.Allgemein_Bitte_ausfüllen;
                            return false;
                        }
                        return true;
                    }

                case Language.DE:
                    {
                        if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.DE).IsNullOrEmpty())
                        {
                            multiLanguageInputControlBez.ErrorText = PayrollAdminBIZ.Properties.Resources.Allgemein_Bitte_ausfüllen;
                            return false;
                        }
                        return true;
                    }
                case Language.FR:
                    {
                        if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.FR).IsNullOrEmpty())
                        {
                            multiLanguageInputControlBez.ErrorText = PayrollAdminBIZ.Properties.Resources.Allgemein_Bitte_ausfüllen;
                            return false;
                        }
                        return true;
                    }
                case Language.IT:
                    {
                        if (!multiLanguageInputControlBez.Readonly && multiLanguageInputControlBez.MultiLanguageItem.Get(Language.IT).IsNullOrEmpty())
                        {
                            multiLanguageInputControlBez.ErrorText = PayrollAdminBIZ.Properties.Resources.Allgemein_Bitte_ausfüllen;
                            return false;
                        }
                        return true;
                    }
                default:
                    {
                        throw new ArgumentOutOfRangeException();
                    }
            }


        }

        /// <summary>
        /// Entity fields are numbered by language: suffix 0 is EN, 1 DE, 2 FR and 3 IT. FromUI uses
        /// the same mapping, so both must change together.
        /// </summary>
        void ToUI(IVersicherungData data)
        {
            var item = new CommonsUI.UIModel.MultiLanguageItem("Description")
                .Add(Language.EN, data.Description0)
                .Add(Language.DE, data.Description1)
                .Add(Language.FR, data.Description2)
                .Add(Language.IT, data.Description3);

            multiLanguageInputControlBez.MultiLanguageItem = item;

            var item1 = new CommonsUI.UIModel.MultiLanguageItem("Comment")
                .Add(Language.EN, data.Comment0)
                .Add(Language.DE, data.Comment1)
                .Add(Language.FR, data.Comment2)
                .Add(Language.IT, data.Comment3);

            multiLanguageInputControlComment.MultiLanguageItem = item1;

            // Convert.ToDecimal turns a missing value into 0, so an absent value is shown as 0.
            spinEditValue.Value = Convert.ToDecimal(data.Value);
        }

        /// <summary>
        /// Updates the entry inside the options object in place and returns that same options
        /// object.
        /// </summary>
        VersDataOptions FromUI()
        {
            // An empty editor is saved as null rather than 0; otherwise the decimal is converted
            // to double.
            Data.Data.Value = spinEditValue.EditValue == null ? (double?)null : Convert.ToDouble(spinEditValue.Value);

            Data.Data.Description0 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.EN);
            Data.Data.Description1 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.DE);
            Data.Data.Description2 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.FR);
            Data.Data.Description3 = multiLanguageInputControlBez.MultiLanguageItem.Get(Language.IT);

            Data.Data.Comment0 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.EN);
            Data.Data.Comment1 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.DE);
            Data.Data.Comment2 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.FR);
            Data.Data.Comment3 = multiLanguageInputControlComment.MultiLanguageItem.Get(Language.IT);

            return Data;
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Data = FromUI();
            Close();
        }
    }

    /// <summary>
    /// Carries the entry to edit and which of its three parts the user may change. All flags
    /// default to false, so any flag left unset locks its field.
    /// </summary>
    class VersDataOptions
    {
        public IVersicherungData Data { get; set; }
        public bool IsDescriptionEditable { get; set; }
        public bool IsValueEditable { get; set; }
        public bool IsCommentEditable { get; set; }
    }
}
