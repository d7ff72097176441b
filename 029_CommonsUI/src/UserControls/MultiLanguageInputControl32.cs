/*
 * One-line editor that shows and edits a MultiLanguageItem in a single language, with a glyph
 * button for that language that opens a dialog for all four. The chainable methods Mandatory,
 * Type, Language and MaxLength configure the control. They must run before MultiLanguageItem is
 * assigned, because its setter reads the language once to fill the text and glyph. Typing writes
 * into the item for the shown language. The button opens the single-line or multi-line dialog on
 * the same item object and, on OK, reassigns it to refresh the display. ValidateUI checks the
 * current UI culture's language.
 */
using Commons;
using CommonsUI.Controllers;
using CommonsUI.Properties;
using CommonsUI.UIModel;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CommonsUI.UserControls
{
    public partial class MultiLanguageInputControl : UserControlBase
    {
        private MultiLanguageItem _multiLanguageItem;
        private InputType _inputType;
        /// <summary>
        /// Defaults to the UI culture's language; Language() can point the field at another one.
        /// </summary>
        private Commons.Language _language = Commons.CultureInfoProvider.GetCurrent().Language;
        private bool _mandatory;
        private readonly MouseScrollController _mouseScrollController;
        /// <summary>
        /// The default of -1 means no limit is passed to the dialogs; only values above zero are
        /// applied.
        /// </summary>
        private int _maxLength = -1;

        public MultiLanguageInputControl()
        {
            InitializeComponent();
            _mouseScrollController = new MouseScrollController(this);
            buttonEdit1.Modified += OnModified;
        }

        /// <summary>
        /// Each builder-style method returns this, so calls chain, for example
        /// Mandatory().Type(InputType.MULTI_LINE).MaxLength(500).
        /// </summary>
        public MultiLanguageInputControl Mandatory()
        {
            _mandatory = true;

            return this;
        }

        /// <summary>
        /// The getter is the inverse of Readonly. The setter writes the editor's ReadOnly flag
        /// directly, so unlike Readonly it leaves the glyph and background as they are.
        /// </summary>
        public bool Enabled
        {
            get
            {
                return !Readonly;
            }

            set
            {
                buttonEdit1.ReadOnly = !value;
            }
        }

        public string ErrorText
        {
            get
            {
                return buttonEdit1.ErrorText;
            }

            set
            {
                buttonEdit1.ErrorText = value;
            }
        }

        /// <summary>
        /// Checks the item's text for the current UI culture's language, which need not be the
        /// shown _language after a Language() call. For example, with a German UI and the control
        /// set to FR, French filled and German empty gives false plus the error text.
        /// </summary>
        public bool ValidateUI()
        {
            if(Readonly || !_mandatory)
            {
                return true;
            }

            switch (Commons.CultureInfoProvider.GetCurrent().Language)
            {
                case Commons.Language.DE:
                    if (MultiLanguageItem.Get(Commons.Language.DE).IsNullOrEmpty())
                    {
                        ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;

                case Commons.Language.FR:
                    if (MultiLanguageItem.Get(Commons.Language.FR).IsNullOrEmpty())
                    {
                        ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;

                case Commons.Language.IT:
                    if (MultiLanguageItem.Get(Commons.Language.IT).IsNullOrEmpty())
                    {
                        ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;

                case Commons.Language.EN:
                    if (MultiLanguageItem.Get(Commons.Language.EN).IsNullOrEmpty())
                    {
                        ErrorText = Resources.Allgemein_Bitte_ausfüllen;
                        return false;
                    }
                    return true;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public bool Readonly
        {
            get
            {
                return buttonEdit1.ReadOnly;
            }

            // Read-only hides the language glyph and greys the background to RGB 235,235,235.
            // Writable restores the glyph for _language on white.
            set
            {
                buttonEdit1.Properties.ReadOnly = value;
                buttonEdit1.Properties.Buttons[0].Image = value ? null : GetImage(_language);
                buttonEdit1.Properties.Appearance.BackColor = value ? Color.FromArgb(235, 235, 235) : Color.White;
                // Without this option, the Appearance BackColor set above is not applied.
                buttonEdit1.Properties.Appearance.Options.UseBackColor = true;
            }
        }

        public MultiLanguageInputControl Type(InputType type)
        {
            _inputType = type;

            return this;
        }

        /// <summary>
        /// Call this before MultiLanguageItem is assigned. Afterwards, the displayed text and glyph
        /// stay on the old language while typing writes into the new one.
        /// </summary>
        public MultiLanguageInputControl Language(Commons.Language language)
        {
            _language = language;
            return this;
        }

        public MultiLanguageInputControl MaxLength(int maxLength)
        {
            _maxLength = maxLength;
            return this;
        }

        public MultiLanguageItem MultiLanguageItem
        {
            get
            {
                return _multiLanguageItem;
            }

            set
            {
                _multiLanguageItem = value;

                if (_multiLanguageItem == null)
                {
                    return;
                }

                var text = _multiLanguageItem.Get(_language);
                // Setting Text raises EditValueChanged, which writes the same text back into the
                // item for _language.
                buttonEdit1.Text = text;
                buttonEdit1.ToolTip = text;
                buttonEdit1.Properties.Buttons[0].Image = GetImage(_language);
            }
        }

        private void buttonEdit1_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A read-only control opens no dialog, so the dialogs below always receive ReadOnly
            // false.
            if (Readonly) return;

            switch (_inputType)
            {
                case InputType.SINGLE_LINE:
                    // The dialog gets the same item object rather than a copy.
                    var singleLine = new MultiLanguageInputFormSingle()
                    {
                        Value = _multiLanguageItem,
                        ReadOnly = Readonly,
                        Mandatory = _mandatory
                    };

                    // Zero, or the default -1, leaves the dialog's own limit in place.
                    if (_maxLength > 0)
                    {
                        singleLine.MaxLength = _maxLength;
                    }

                    // Any result other than Cancel counts as accepted, and closing the window also
                    // yields Cancel.
                    if (singleLine.ShowDialog(this) == DialogResult.Cancel) return;

                    // Reassigning the item, even the same object, reruns the setter and refreshes
                    // the text, tooltip and glyph.
                    MultiLanguageItem = singleLine.Value;
                    break;

                case InputType.MULTI_LINE:
                    var multiLine = new MultiLanguageInputForm()
                    {
                        Value = _multiLanguageItem,
                        ReadOnly = Readonly,
                        Mandatory = _mandatory
                    };

                    if (_maxLength > 0)
                    {
                        multiLine.MaxLength = _maxLength;
                    }

                    if (multiLine.ShowDialog(this) == DialogResult.Cancel) return;

                    MultiLanguageItem = multiLine.Value;
                    break;
            }
        }

        /// <summary>
        /// Unknown languages throw, so a Language() value outside the four makes the
        /// MultiLanguageItem and Readonly setters throw.
        /// </summary>
        private Image GetImage(Commons.Language language)
        {
            switch (language)
            {
                case Commons.Language.DE:
                    return Properties.Resources.rounded_corner_de_24;
                case Commons.Language.FR:
                    return Properties.Resources.rounded_corner_fr_24;
                case Commons.Language.IT:
                    return Properties.Resources.rounded_corner_it_24;
                case Commons.Language.EN:
                    return Properties.Resources.rounded_corner_en_24;
                default:
                    throw new ArgumentOutOfRangeException(nameof(language), language, null);
            }
        }

        private void buttonEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every edit and keeps the item in step with the field for _language only.
            // Before an item is assigned, typed text is stored nowhere.
            MultiLanguageItem?.Set(_language, buttonEdit1.Text);
        }

        /// <summary>
        /// Selects which dialog the button opens: MultiLanguageInputFormSingle for SINGLE_LINE,
        /// MultiLanguageInputForm for MULTI_LINE.
        /// </summary>
        public enum InputType
        {
            SINGLE_LINE, MULTI_LINE,
            // the names the screens use for the two kinds
            Text = SINGLE_LINE, TEXT = SINGLE_LINE, String = SINGLE_LINE, SingleLine = SINGLE_LINE, Single = SINGLE_LINE,
            SingleLineEdit = SINGLE_LINE, TextBox = SINGLE_LINE,
            Memo = MULTI_LINE, MEMO = MULTI_LINE, MemoEdit = MULTI_LINE, Comment = MULTI_LINE, Multiline = MULTI_LINE,
            MultipleLine = MULTI_LINE, Multi = MULTI_LINE, MultiLineEdit = MULTI_LINE
        }
    }
}
