/*
 * A labelled path editor with a browse button lets the user choose a file through an open-file
 * dialog that uses the host's filter string. Chained setup calls return the control and belong
 * before Load, where IsValid runs once and its result goes to the valid-action callback. Leaving
 * the editor runs ValidateFile, which checks only for a blank path and bad characters, not whether
 * the file exists. Validated raises SelectionChanged, and every edit raises EditValueChanged with
 * the current text.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Commons;

using DevExpress.XtraEditors.Controls;

using CommonsUI.Properties;
using System.ComponentModel;

namespace CommonsUI.UserControls
{
    public partial class FileBrowserControl1 : UserControl
    {
        private Action<bool> _validAction;
        private string _filters;
        /// <summary>
        /// Turning this off disables both the blank-path check and the dialog's own
        /// CheckFileExists.
        /// </summary>
        private bool _checkFileExists = true;

        public EventHandler<GenericEventArgs<string>> SelectionChanged;
        public EventHandler<GenericEventArgs<string>> EditValueChanged;

        public FileBrowserControl1()
        {
            InitializeComponent();
        }

        public FileBrowserControl1 DisableCheckFileExists()
        {
            _checkFileExists = false;
            return this;
        }

        public FileBrowserControl1 SetLabel(string label)
        {
            labelControlPath.Text = label;
            return this;
        }

        public string GetFilePath()
        {
            return buttonEdit.Text;
        }

        /// <summary>
        /// Expects the dialog's filter syntax, for example "Text|*.txt|All|*.*". The dialog always
        /// opens on the first entry.
        /// </summary>
        public FileBrowserControl1 Filters(string filters)
        {
            _filters = filters;
            return this;
        }

        public FileBrowserControl1 ValidAction(Action<bool> validAction)
        {
            _validAction = validAction;
            return this;
        }

        public FileBrowserControl1 InitialPath(string currentPath)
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

        public DevExpress.XtraEditors.LabelControl GetLabelControl()
        {
            return labelControlPath;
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
        /// With _checkFileExists off, an empty or blank string passes the first test and counts as
        /// valid unless it holds an invalid character.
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

        /// <summary>
        /// The designer wires this to Load. It runs even in design mode, unlike the folder
        /// control's Load handler.
        /// </summary>
        private void DirectoryBrowserControl1_Load_1(object sender, EventArgs e)
        {
            _validAction?.Invoke(IsValid());
        }

        private void buttonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The dialog is disposed after use. RestoreDirectory puts the working directory back
            // afterwards, and the dialog always opens at the Desktop.
            using (var filePathOpenFileDialog = new DevExpress.XtraEditors.XtraOpenFileDialog())
            {
                filePathOpenFileDialog.Filter = _filters;
                filePathOpenFileDialog.FilterIndex = 1;
                filePathOpenFileDialog.RestoreDirectory = true;
                filePathOpenFileDialog.CheckFileExists = _checkFileExists;

                filePathOpenFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                // Setting Text here raises EditValueChanged but not Validating or Validated, so
                // SelectionChanged waits until the editor loses focus.
                if (filePathOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    buttonEdit.Text = filePathOpenFileDialog.FileName;
                }
            }
        }

        private void buttonEdit_Validating(object sender, CancelEventArgs e)
        {
            // A non-empty message is a failure: it is shown, the callback gets false and Cancel
            // holds focus. Otherwise the message clears and the callback gets true.
            string validPathResult = ValidateFile(buttonEdit.Text);
            bool valid = !string.IsNullOrWhiteSpace(validPathResult);
            buttonEdit.ErrorText = valid ? validPathResult : null;
            _validAction?.Invoke(!valid);
            e.Cancel = valid;
        }

        private void buttonEdit_Validated(object sender, EventArgs e)
        {
            var filePath = buttonEdit.Text;
            SelectionChanged?.Invoke(this, new(filePath));
        }

        private void buttonEdit_EditValueChanged(object sender, EventArgs e)
        {
            var filePath = buttonEdit.Text;
            EditValueChanged?.Invoke(this, new(filePath));
        }
    }
}
