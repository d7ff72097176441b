/*
 * Asks how to resolve a name clash for _originalName and returns the choice through
 * OverwriteOptionResult, which stays null until the OK or cancel handler runs. When the form
 * loads, the radio group moves to its first item, and the selection handler enables or clears the
 * name field for that option. Choosing rename fills the field with a suggested name. OK then
 * checks that name against _originalName and _allFiles, and only if it passes stores the name and
 * option and closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonsUI.Controllers;

namespace CommonsUI.Dialogs
{
    public partial class FileOverwriteDlg : DevExpress.XtraEditors.XtraForm
    {
        private readonly string _originalName;
        private readonly List<string> _allFiles;
        private readonly MouseScrollController _mouseController;

        public FileOverwriteDlg(string name, List<string> allFiles)
        {
            InitializeComponent();

            _mouseController = new MouseScrollController(this);
            
            _originalName = name;
            _allFiles = allFiles;
        }

        public OverwriteOption OverwriteOptionResult { get; private set; }

        private void simpleButtonAbbrechen_Click(object sender, EventArgs e)
        {
            // Name is null on cancel, so callers must read OverwriteSelection before they use
            // Name.
            OverwriteOptionResult = new OverwriteOption { Name = null, OverwriteSelection = OverwriteSelection.Cancel };
            Close();
        }

        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            if (!ValidateUI())
            {
                return;
            }

            OverwriteOptionResult = new OverwriteOption
            {
                Name = this.textEditName.Text,
                OverwriteSelection = (OverwriteSelection)this.radioGroupSelectOption.EditValue
            };
            Close();
        }

        private void radioGroupSelectOption_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch ((OverwriteSelection)this.radioGroupSelectOption.EditValue)
            {
                case OverwriteSelection.Overwrite:
                    this.textEditName.Text = null;
                    this.textEditName.Enabled = false;
                    break;
                case OverwriteSelection.Rename:
                    this.textEditName.Enabled = true;
                    this.textEditName.Text = GetNextFileName();
                    break;
                default:
                    this.textEditName.Text = null;
                    this.textEditName.Enabled = false;
                    break;
            }
        }

        private bool ValidateUI()
        {
            textEditName.ErrorText = null;

            // Both sides are lowercased for the first check, so "Report.XLSX" is refused when
            // _originalName is "report.xlsx". The second check matches only entries that _allFiles
            // holds in lowercase.
            if (this.textEditName.Text.ToLowerInvariant().Equals(_originalName.ToLowerInvariant()) ||
                _allFiles.Contains(this.textEditName.Text.ToLowerInvariant()))
            {
                this.textEditName.ErrorText = Properties.Resources.FileOverwriteDlg_ValidateUI_Dateiname_existiert_bereits;
                return false;
            }

            return true;
        }

        public enum OverwriteSelection
        {
            Overwrite,
            Rename,
            Cancel
        }

        public class OverwriteOption
        {
            public OverwriteSelection OverwriteSelection { get; set; }
            public string Name { get; set; }
        }

        private void FileOverwriteDlg_Load(object sender, EventArgs e)
        {
            // Changing the index to 0 raises SelectedIndexChanged, so the name field is enabled or
            // cleared before the user acts.
            this.radioGroupSelectOption.SelectedIndex = 0;
        }

        private string GetNextFileName()
        {
            // The suffix is always "_(1)" and any directory is dropped: "C:\data\report.xlsx"
            // gives "report_(1).xlsx", and "README" gives "README_(1)".
            return System.IO.Path.HasExtension(_originalName) ? System.IO.Path.GetFileNameWithoutExtension(_originalName) + "_(1)" + System.IO.Path.GetExtension(_originalName) : System.IO.Path.GetFileName(_originalName) + "_(1)";
        }
    }
}
