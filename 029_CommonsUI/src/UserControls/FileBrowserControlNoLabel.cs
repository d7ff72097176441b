/*
 * An unlabelled file-path editor with a browse button, set up by chained calls that return the
 * control and should run before Load. At Load, IsValid runs once and its result goes to the
 * valid-action callback. Unlike the labelled file control, it can be made read-only and can skip
 * validation on focus loss. It also lets the host choose the dialog's starting folder and initial
 * filter. Every edit and every Validated raise SelectionChanged with the current text, so
 * listeners hear typing as well as confirmed picks.
 */
using System;

using Commons;

using DevExpress.XtraEditors.Controls;

using System.IO;

using CommonsUI.Properties;
using System.ComponentModel;

namespace CommonsUI.UserControls
{
    public partial class FileBrowserControlNoLabel : System.Windows.Forms.UserControl
    {
        private Action<bool> _validAction;
        private string _filters;
        private bool _checkFileExists = true;
        /// <summary>
        /// When false, leaving the editor never blocks focus, sets no message and calls no
        /// callback. IsValid still checks when called.
        /// </summary>
        private bool _validateOnFocusLost = true;
        /// <summary>
        /// A one-based index into the filter list, as the dialog expects. A value of 1 picks the
        /// first pair.
        /// </summary>
        private int _index = 1;
        /// <summary>
        /// The starting folder for the dialog. It defaults to the Desktop, and InitialDirectory
        /// replaces it with the value given.
        /// </summary>
        private string _defaulDir = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

        public EventHandler<GenericEventArgs<string>> SelectionChanged;

        public FileBrowserControlNoLabel()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Hides the text box so only the button shows. While ReadOnly is set, the button click
        /// does nothing, so the path can come only from InitialPath or from code.
        /// </summary>
        public FileBrowserControlNoLabel ReadOnly()
        {
            buttonEdit.Properties.ReadOnly = true;
            buttonEdit.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            return this;
        }

        public FileBrowserControlNoLabel DisableCheckFileExists()
        {
            _checkFileExists = false;
            return this;
        }

        public FileBrowserControlNoLabel DontValidateOnFocusLost()
        {
            _validateOnFocusLost = false;
            return this;
        }

        public FileBrowserControlNoLabel InitialDirectory(string initialDir)
        {
            _defaulDir = initialDir;
            return this;
        }

        public string ErrorText
        {
            get => buttonEdit.ErrorText;
            set => buttonEdit.ErrorText = value;
        }


        public string GetFilePath()
        {
            return buttonEdit.Text;
        }

        public FileBrowserControlNoLabel Filters(string filters)
        {
            _filters = filters;
            return this;
        }

        /// <summary>
        /// For example, with "Text|*.txt|All|*.*", an index of 2 opens the dialog on All.
        /// </summary>
        public FileBrowserControlNoLabel FilterIndex(int index)
        {
            _index = index;
            return this;
        }

        public FileBrowserControlNoLabel ValidAction(Action<bool> validAction)
        {
            _validAction = validAction;
            return this;
        }

        public FileBrowserControlNoLabel InitialPath(string currentPath)
        {
            if (!string.IsNullOrWhiteSpace(currentPath))
            {
                buttonEdit.Text = currentPath;
            }

            return this;
        }

        public string GetPath()
        {
            return buttonEdit.Text;
        }

        public DevExpress.XtraEditors.BaseEdit GetEditControl()
        {
            return buttonEdit;
        }

        public bool IsValid()
        {
            string validPathResult = ValidateFile(buttonEdit.Text);
            bool valid = string.IsNullOrWhiteSpace(validPathResult);
            if (!valid)
            {
                buttonEdit.ErrorText = validPathResult;
            }

            return valid;
        }


        /// <summary>
        /// Follows the same rules as the labelled file control. A blank path fails only while the
        /// existence check is on, and invalid characters fail after that. Existence on disk is
        /// never checked here.
        /// </summary>
        private string ValidateFile(string path)
        {
            if (_checkFileExists && string.IsNullOrWhiteSpace(path))
            {
                return string.Format(
                    Resources.FileBrowserControl_InvalidPath,
                    path);
            }

            int i = path.IndexOfAny(Path.GetInvalidPathChars());
            if (i >= 0)
            {
                return string.Format(
                    Resources.FileBrowserControl_InvalidCharInPath,
                    path);
            }

            return string.Empty;
        }

        private void DirectoryBrowserControl1_Load_1(object sender, EventArgs e)
        {
            _validAction?.Invoke(IsValid());
        }

        private void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (buttonEdit.ReadOnly)
            {
                return;
            }

            using (var filePathOpenFileDialog = new DevExpress.XtraEditors.XtraOpenFileDialog())
            {
                filePathOpenFileDialog.Filter = _filters;
                filePathOpenFileDialog.FilterIndex = _index;
                filePathOpenFileDialog.RestoreDirectory = true;
                filePathOpenFileDialog.CheckFileExists = _checkFileExists;

                filePathOpenFileDialog.InitialDirectory = _defaulDir;

                // Setting Text raises EditValueChanged, which already raises SelectionChanged, so
                // a pick from the dialog is announced at once.
                if (filePathOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    buttonEdit.Text = filePathOpenFileDialog.FileName;
                }
            }
        }

        private void buttonEdit_Validating(object sender, CancelEventArgs e)
        {
            if (_validateOnFocusLost)
            {
                // A non-empty message is a failure: it is shown, the callback gets false and
                // Cancel holds focus. An empty message clears the error and sends true.
                string validPathResult = ValidateFile(buttonEdit.Text);
                bool valid = !string.IsNullOrWhiteSpace(validPathResult);
                buttonEdit.ErrorText = valid ? validPathResult : null;
                _validAction?.Invoke(!valid);
                e.Cancel = valid;
            }
            else
            {
                // Focus may always leave, and any earlier message stays on the editor.
                e.Cancel = false;
            }
        }

        private void buttonEdit_Validated(object sender, EventArgs e)
        {
            var filePath = buttonEdit.Text;
            SelectionChanged?.Invoke(this, new(filePath));
        }

        /// <summary>
        /// Fires on each keystroke, so listeners must cope with partial paths.
        /// </summary>
        private void buttonEdit_EditValueChanged(object sender, EventArgs e)
        {
            var filePath = buttonEdit.Text;
            SelectionChanged?.Invoke(this, new(filePath));
        }
    }
}
