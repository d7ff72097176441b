/*
 * Asks the user how to handle a file name that already exists: overwrite it, or save under a new
 * name that starts as the original with "_(1)" added. Choosing an option in the radio group
 * enables or disables the name box. OK validates the name and then closes the dialog, while Cancel
 * closes it directly. Both buttons store their outcome in OverwriteOptionResult, which callers
 * read after the dialog closes, because the OK button has no DialogResult of its own.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using CommonsUI.Controllers;
using DevExpress.XtraEditors;

namespace CommonsUI.Dialogs
{
    /// <summary>
    /// Dialog to deal with already existing files
    /// </summary>
    public partial class FileOverwriteDlg : XtraForm
    {
        private readonly string _originalName;
        private readonly List<string> _allFiles;
        private readonly MouseScrollController _mouseController;

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="name">original name</param>
        /// <param name="allFiles">contains all files</param>
        public FileOverwriteDlg(string name, List<string> allFiles)
        {
            InitializeComponent();
            _mouseController = new MouseScrollController(this);
            _originalName = name;
            _allFiles = allFiles;
        }

        /// <summary>
        /// Controls whether selection was made in the dialog or not
        /// </summary>
        public OverwriteOption OverwriteOptionResult { get; private set; }

        #region events

        private void simpleButtonAbbrechen_Click(object sender, EventArgs e)
        {
            // Escape also runs this, because this button is the form's CancelButton. A cancelled
            // choice always has a null Name.
            OverwriteOptionResult = new OverwriteOption { Name = null, OverwriteSelection = OverwriteSelection.Cancel };

            Close();
        }


        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // When the name is rejected, the dialog stays open and OverwriteOptionResult keeps its
            // previous value.
            if (!ValidateUI())
            {
                return;
            }

            // The radio items' values are loaded from resources and must be boxed
            // OverwriteSelection values, or this unboxing cast throws InvalidCastException.
            OverwriteOptionResult = new OverwriteOption
            {
                Name = textEditName.Text,
                OverwriteSelection = (OverwriteSelection)radioGroupSelectOption.EditValue
            };

            Close();
        }


        private void radioGroupSelectOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((OverwriteSelection)radioGroupSelectOption.EditValue)
            {
                case OverwriteSelection.Overwrite:
                    textEditName.Text = null;
                    textEditName.Enabled = false;
                    break;
                case OverwriteSelection.Rename:
                    textEditName.Enabled = true;
                    // Every switch to Rename puts the suggested name back in the box and discards
                    // any earlier edit.
                    textEditName.Text = GetNextFileName();

                    break;
            }
        }

        private bool ValidateUI()
        {
            textEditName.ErrorText = null;

            // Rejects the original name regardless of case, e.g. "Report.PDF" against
            // "report.pdf". Also rejects any name whose lower-case form is in _allFiles, which
            // only finds entries stored in lower case because List.Contains compares exactly.
            if (textEditName.Text.ToLowerInvariant().Equals(_originalName.ToLowerInvariant()) ||
                _allFiles.Contains(textEditName.Text.ToLowerInvariant()))
            {
                textEditName.ErrorText = CommonsUI.Properties.Resources.FileOverwriteDlg_ValidateUI_Dateiname_existiert_bereits;
                return false;
            }

            return true;
        }

        private void FileOverwriteDlg_Load(object sender, EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged when the index changes, so the name
            // box starts in the state for the first option.
            radioGroupSelectOption.SelectedIndex = 0;
        }

        #endregion

        private string GetNextFileName()
        {
            // Example: "C:\data\report.xlsx" gives "report_(1).xlsx" and "notes" gives
            // "notes_(1)". The directory is dropped and the suffix is always "_(1)", so only
            // ValidateUI on OK checks whether that name is free.
            if (Path.HasExtension(_originalName))
            {
                return Path.GetFileNameWithoutExtension(_originalName) + "_(1)" + Path.GetExtension(_originalName);
            }

            return Path.GetFileName(_originalName) +"_(1)";
        }

        /// <summary>
        /// Holds data about overwrite action
        /// </summary>
        public class OverwriteOption
        {
            /// <summary>
            /// Selection
            /// </summary>
            public OverwriteSelection OverwriteSelection { get; set; }
            /// <summary>
            /// New name
            /// </summary>
            public string Name { get; set; }
        }
        /// <summary>
        /// Possible overwrite selections
        /// </summary>
        public enum OverwriteSelection
        {
            /// <summary>
            /// Use overwrite for filename
            /// </summary>
            Overwrite,

            /// <summary>
            /// Rename filename
            /// </summary>
            Rename,

            /// <summary>
            /// Cancel overwrite
            /// </summary>
            Cancel
        }
    }
}
