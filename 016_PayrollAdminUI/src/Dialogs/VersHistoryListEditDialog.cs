/*
 * Lists the history entries (periods) of one insurance type and canton and lets the user add,
 * edit and delete them. Callers set VersTyp and SelectedHistory, and Kanton where the list is that
 * of a canton the page has chosen (else the canton of SelectedHistory picks the list). Each entry is edited in VersHistEditDialog and
 * saved through IVersHistService at once; a period still in use (CanDelete false) is not deleted.
 * The dialog closes with OK when anything was saved or deleted, so the caller reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI;
using DevExpress.XtraEditors;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.IOC;
using PayrollAdminUI.Properties;
using static PayrollAdminBIZ.API.Service.Enums;

namespace PayrollAdminUI.Dialogs
{
    public class VersHistoryListEditDialog : XtraForm
    {
        /// <summary>
        /// The service is resolved from the container once, when the dialog is constructed.
        /// </summary>
        private readonly IVersHistService _versHistService = Bootstrapper.GetInstance<IVersHistService>();
        private readonly ListBoxControl listBoxControlHistory;
        private readonly SimpleButton simpleButtonNew;
        private readonly SimpleButton simpleButtonEdit;
        private readonly SimpleButton simpleButtonDelete;
        private readonly SimpleButton simpleButtonClose;
        /// <summary>
        /// Kept newest first and in the same order as the list box rows, so an index into this list
        /// is also a row index.
        /// </summary>
        private List<IVersicherungHistory> _historyList = new List<IVersicherungHistory>();
        /// <summary>
        /// Set by every save and delete; the Close button turns it into the dialog result.
        /// </summary>
        private bool _changed;

        public VersHistoryListEditDialog()
        {
            Text = Resources.VersHistoryListEditDialog_Perioden_bearbeiten;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 320);

            listBoxControlHistory = new ListBoxControl { Name = "listBoxControlHistory", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(290, 296) };
            // A double-click on a row runs the same handler as the Edit button.
            listBoxControlHistory.DoubleClick += simpleButtonEdit_Click;
            simpleButtonNew = new SimpleButton { Name = "simpleButtonNew", Text = Resources.Neu, Location = new System.Drawing.Point(312, 12), Size = new System.Drawing.Size(96, 26) };
            simpleButtonNew.Click += simpleButtonNew_Click;
            simpleButtonEdit = new SimpleButton { Name = "simpleButtonEdit", Text = Resources.Bearbeiten, Location = new System.Drawing.Point(312, 44), Size = new System.Drawing.Size(96, 26) };
            simpleButtonEdit.Click += simpleButtonEdit_Click;
            simpleButtonDelete = new SimpleButton { Name = "simpleButtonDelete", Text = Resources.Löschen, Location = new System.Drawing.Point(312, 76), Size = new System.Drawing.Size(96, 26) };
            simpleButtonDelete.Click += simpleButtonDelete_Click;
            simpleButtonClose = new SimpleButton { Name = "simpleButtonClose", Text = Resources.Schliessen, Location = new System.Drawing.Point(312, 282), Size = new System.Drawing.Size(96, 26) };
            simpleButtonClose.Click += simpleButtonClose_Click;
            Controls.AddRange(new Control[] { listBoxControlHistory, simpleButtonNew, simpleButtonEdit, simpleButtonDelete, simpleButtonClose });
            // The list is filled on Load rather than in the constructor, so VersTyp, Kanton and
            // SelectedHistory set after construction are already in place.
            Load += VersHistoryListEditDialog_Load;
        }

        public VersicherungTyp VersTyp { get; set; }

        public IVersicherungHistory SelectedHistory { get; set; }

        private string _kanton;

        public string Kanton
        {
            // An explicitly set canton wins; otherwise the selected entry's canton is used, and
            // with neither the value is null.
            get => _kanton ?? SelectedHistory?.Kanton;
            set => _kanton = value;
        }

        private void VersHistoryListEditDialog_Load(object sender, EventArgs e)
        {
            // In the designer no service is called.
            if (DesignMode) return;
            LoadList();
        }

        private void LoadList()
        {
            _historyList = _versHistService.GetHistory(VersTyp, Kanton).OrderByDescending(x => x.Von).ToList();
            // The rows are wrappers built in the same order as _historyList, so the index found
            // below selects the matching row.
            listBoxControlHistory.DataSource = _historyList.Select(x => new HistoryItem(x)).ToList();
            // Matching by Id finds the entry again after the list has been fetched anew; with no
            // match the index is -1 and the list box keeps its default selection.
            var selected = _historyList.FindIndex(x => SelectedHistory != null && x.Id == SelectedHistory.Id);
            if (selected >= 0) listBoxControlHistory.SelectedIndex = selected;
        }

        /// <summary>
        /// Null when no row is selected, which makes Edit and Delete do nothing.
        /// </summary>
        private IVersicherungHistory GetSelected() => (listBoxControlHistory.SelectedItem as HistoryItem)?.History;

        private void Edit(IVersicherungHistory history)
        {
            // The edit dialog gets the whole current list along with the entry it is editing.
            var dlg = new VersHistEditDialog { HistoryList = _historyList, History = history };
            // Nothing is saved unless the edit dialog returns OK.
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            _versHistService.Save(dlg.History, VersTyp);
            // Remembering the saved entry makes the reload select it again.
            SelectedHistory = dlg.History;
            _changed = true;
            LoadList();
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            // A new entry is prefilled with this dialog's type and canton and a start on the first
            // of the current month (a day in mid-month gives the 1st of that month); it is stored
            // only if the edit is confirmed.
            var history = _versHistService.New();
            history.Typ = VersTyp;
            history.Kanton = Kanton;
            history.Von = DateTime.Today.FirstDayOfMonth();
            Edit(history);
        }

        private void simpleButtonEdit_Click(object sender, EventArgs e)
        {
            var history = GetSelected();
            if (history != null) Edit(history);
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e)
        {
            var history = GetSelected();
            if (history == null) return;
            // A period still in use is refused before the user is even asked to confirm.
            if (!_versHistService.CanDelete(history))
            {
                NotificationHandler.ShowError(this, Resources.VersHistoryListEditDialog_Periode_wird_verwendet);
                return;
            }
            if (XtraMessageBox.Show(this, Resources.VersHistoryListEditDialog_Periode_löschen, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            _versHistService.Delete(history);
            // If the deleted entry was the remembered selection it is dropped, so the reload does
            // not look for it.
            if (SelectedHistory?.Id == history.Id) SelectedHistory = null;
            _changed = true;
            LoadList();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            DialogResult = _changed ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// One list row: the period's start month and its remark.
        /// </summary>
        private class HistoryItem
        {
            public HistoryItem(IVersicherungHistory history) { History = history; }
            public IVersicherungHistory History { get; }
            /// <summary>
            /// The list box shows this text: the start as month and four-digit year, two blanks,
            /// then the remark.
            /// </summary>
            public override string ToString() => $"{History.Von:MM.yyyy}  {History.Bemerkung}";
        }
    }
}
