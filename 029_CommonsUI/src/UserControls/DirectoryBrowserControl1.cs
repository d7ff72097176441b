/*
 * A path editor with a browse button lets the user pick an existing folder, and it starts at the
 * Desktop path. The host sets it up through chained calls that return the control. Those calls
 * must come before Load, because Load runs IsValid once and reports the result to the valid-action
 * callback. After that, leaving the editor runs ValidatePath: a failure keeps focus in the editor,
 * and the callback hears the outcome. Validated, and a folder picked in the dialog, raise
 * SelectionChanged with the text.
 */
using System;
using System.IO;

using DevExpress.XtraEditors.Controls;

using CommonsUI.Properties;

namespace CommonsUI.UserControls
{
    public partial class DirectoryBrowserControl1 : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Receives true when the path passes and false when it does not. When null, nobody is
        /// told.
        /// </summary>
        private Action<bool> _validAction;
        /// <summary>
        /// When false, leaving the editor clears the message, never blocks focus and never calls
        /// the callback.
        /// </summary>
        private bool _validationEnabled = true;

        public EventHandler<Commons.GenericEventArgs<string>> SelectionChanged;

        public DirectoryBrowserControl1()
        {
            InitializeComponent();
            buttonEditPath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
        }

        public DirectoryBrowserControl1 ValidAction(Action<bool> validAction)
        {
            _validAction = validAction;
            return this;
        }

        public void EnableValidation(bool enabled)
        {
            _validationEnabled = enabled;
        }

        /// <summary>
        /// With an empty start, the check at Load fails with the invalid-path message.
        /// </summary>
        public DirectoryBrowserControl1 NoInitialPath()
        {
            buttonEditPath.Text = null;
            return this;
        }

        /// <summary>
        /// A null or blank argument leaves the Desktop default, or any earlier value, in place.
        /// </summary>
        public DirectoryBrowserControl1 InitialPath(string currentPath)
        {
            if (!string.IsNullOrWhiteSpace(currentPath))
            {
                buttonEditPath.Text = currentPath;
            }

            return this;
        }

        public string ErrorText
        {
            get => buttonEditPath.ErrorText;
            set => buttonEditPath.ErrorText = value;
        }

        public DevExpress.XtraEditors.BaseEdit Control
        {
            get { return buttonEditPath; }
        }

        public string GetPath()
        {
            return buttonEditPath.Text;
        }

        public DevExpress.XtraEditors.BaseEdit GetEditControl()
        {
            return buttonEditPath;
        }

        /// <summary>
        /// Uses the same checks as focus loss, but reports only through the return value and never
        /// blocks focus.
        /// </summary>
        public bool IsValid()
        {
            string validPathResult = ValidatePath(buttonEditPath.Text);
            bool valid = string.IsNullOrWhiteSpace(validPathResult);
            if (!valid)
            {
                buttonEditPath.ErrorText = validPathResult;
            }

            return valid;
        }


        /// <summary>
        /// The checks run in order and the first failure wins: blank, then characters from
        /// Path.GetInvalidPathChars, then existence on disk. An empty string means the path passed.
        /// Each message is a resource format string filled with the path.
        /// </summary>
        private static string ValidatePath(string path)
        {
            if (string.IsNullOrWhiteSpace(path))
            {
                return string.Format(
                    Resources.DirectoryBrowserControl1_InvalidPath,
                    path);
            }

            int i = path.IndexOfAny(Path.GetInvalidPathChars());
            if (i >= 0)
            {
                return string.Format(
                    Resources.DirectoryBrowserControl1_InvalidCharInPath,
                    path);
            }

            if (!Directory.Exists(path))
            {
                return string.Format(
                    Resources.DirectoryBrowserControl1_PathNotExisting,
                    path);
            }

            return string.Empty;
        }

        private void DirectoryBrowserControl1_Load_1(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }

            _validAction?.Invoke(IsValid());
        }

        private void buttonEditPath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var directoryDialog = new DevExpress.XtraEditors.XtraFolderBrowserDialog()
            {
                RootFolder = Environment.SpecialFolder.Desktop,
                Description = Resources.DirectoryBrowserControl1_SelectFolder,
                SelectedPath = buttonEditPath.Text
            };

            // Setting Text from code raises neither Validating nor Validated, so the handler is
            // called directly to announce the new folder.
            if (directoryDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                buttonEditPath.Text = directoryDialog.SelectedPath;
                buttonEditPath_Validated(buttonEditPath, EventArgs.Empty);
            }
        }

        private void buttonEditPath_Validated(object sender, EventArgs e)
        {
            var filePath = buttonEditPath.Text;

            SelectionChanged?.Invoke(this, new(filePath));
        }

        private void buttonEditPath_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!_validationEnabled)
            {
                buttonEditPath.ErrorText = null;
                e.Cancel = false;
                return;
            }

            // A non-empty result is a failure: its message is shown, the callback gets false and
            // Cancel keeps focus in the editor. An empty result clears the message and sends true.
            string validPathResult = ValidatePath(buttonEditPath.Text);
            bool valid = !string.IsNullOrWhiteSpace(validPathResult);
            buttonEditPath.ErrorText = valid ? validPathResult : null;
            _validAction?.Invoke(!valid);
            e.Cancel = valid;
        }
    }
}
