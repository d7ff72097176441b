/*
 * Lists the time lines of one insurance (the one of SelectedHistory) and lets the user add, edit
 * and delete them. Each entry is edited in VersHistEditDialog and saved through VersicherungsHistory
 * at once; a new time line takes over the tables of the one before it. A time line that is the only
 * one or is used in salary calculations is not deleted. The dialog closes with OK when anything was
 * saved or deleted, so the caller reloads; SelectedHistory is then the last one edited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CommonsUI;
using DevExpress.XtraEditors;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Properties;

namespace SM2.Dialogs
{
    /// <summary>
    /// SelectedHistory must be set before the dialog loads. Only its FkVersicherung decides which
    /// insurance is listed and whether New is enabled.
    /// </summary>
    public class VersHistoryListEditDialog : XtraForm
    {
        private readonly VersicherungsHistory _versicherungsHistory = Bootstrapper.GetInstance<VersicherungsHistory>();
        private readonly ListBoxControl listBoxControlHistory;
        private readonly SimpleButton simpleButtonNew;
        private readonly SimpleButton simpleButtonEdit;
        private readonly SimpleButton simpleButtonDelete;
        private readonly SimpleButton simpleButtonClose;
        /// <summary>
        /// The entries as last loaded, replaced by every LoadList. Edit passes them to
        /// VersHistEditDialog, and Delete picks a replacement selection from them.
        /// </summary>
        private List<VersHistory> _historyList = new List<VersHistory>();
        /// <summary>
        /// Set by any save or delete. Close turns it into OK for the caller.
        /// </summary>
        private bool _changed;

        public VersHistoryListEditDialog()
        {
            Text = Resources.VersHistoryListEditDialog_Zeitachsen_bearbeiten;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 320);

            listBoxControlHistory = new ListBoxControl { Name = "listBoxControlHistory", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(290, 296) };
            // Double-clicking a row does the same as the Edit button.
            listBoxControlHistory.DoubleClick += simpleButtonEdit_Click;
            simpleButtonNew = new SimpleButton { Name = "simpleButtonNew", Text = Resources.Allgemein_Neu, Location = new System.Drawing.Point(312, 12), Size = new System.Drawing.Size(96, 26) };
            simpleButtonNew.Click += simpleButtonNew_Click;
            simpleButtonEdit = new SimpleButton { Name = "simpleButtonEdit", Text = Resources.Allgemein_Bearbeiten, Location = new System.Drawing.Point(312, 44), Size = new System.Drawing.Size(96, 26) };
            simpleButtonEdit.Click += simpleButtonEdit_Click;
            simpleButtonDelete = new SimpleButton { Name = "simpleButtonDelete", Text = Resources.Allgemein_Löschen, Location = new System.Drawing.Point(312, 76), Size = new System.Drawing.Size(96, 26) };
            simpleButtonDelete.Click += simpleButtonDelete_Click;
            simpleButtonClose = new SimpleButton { Name = "simpleButtonClose", Text = Resources.Allgemein_Schliessen, Location = new System.Drawing.Point(312, 282), Size = new System.Drawing.Size(96, 26) };
            simpleButtonClose.Click += simpleButtonClose_Click;
            Controls.AddRange(new Control[] { listBoxControlHistory, simpleButtonNew, simpleButtonEdit, simpleButtonDelete, simpleButtonClose });
            Load += VersHistoryListEditDialog_Load;
        }

        /// <summary>The time line shown selected; its insurance is the one whose time lines are listed.</summary>
        public VersHistory SelectedHistory { get; set; }

        /// <summary>
        /// 0 when no SelectedHistory is set. That disables New and makes LoadList show an empty
        /// list without a query.
        /// </summary>
        private int Versicherung => SelectedHistory?.FkVersicherung ?? 0;

        private void VersHistoryListEditDialog_Load(object sender, EventArgs e)
        {
            if (DesignMode) return;
            simpleButtonNew.Enabled = Versicherung > 0;
            LoadList();
        }

        private void LoadList()
        {
            // Entries are wrapped in HistoryItem so the list box shows their ToString text while
            // keeping the entry itself.
            _historyList = Versicherung > 0 ? _versicherungsHistory.GetData(Versicherung) : new List<VersHistory>();
            listBoxControlHistory.DataSource = _historyList.Select(x => new HistoryItem(x)).ToList();
            // The selection is restored by Id, since Save and GetData may return other objects.
            // With no SelectedHistory or no match, FindIndex gives -1 and the selection is left as
            // the list box sets it.
            var selected = _historyList.FindIndex(x => SelectedHistory != null && x.Id == SelectedHistory.Id);
            if (selected >= 0) listBoxControlHistory.SelectedIndex = selected;
        }

        private VersHistory GetSelected() => (listBoxControlHistory.SelectedItem as HistoryItem)?.History;

        /// <summary>
        /// New and existing entries both pass through here, and Save runs only when the editor
        /// closes with OK. The object Save returns becomes SelectedHistory, so the reload selects
        /// it.
        /// </summary>
        private void Edit(VersHistory history)
        {
            var dlg = new VersHistEditDialog { HistoryList = _historyList, History = history };
            if (dlg.ShowDialog(this) != DialogResult.OK) return;
            SelectedHistory = _versicherungsHistory.Save(dlg.History);
            _changed = true;
            LoadList();
        }

        private void simpleButtonNew_Click(object sender, EventArgs e)
        {
            Edit(_versicherungsHistory.New(Versicherung));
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
            // CanDelete is asked before the confirmation, so a time line that may not be deleted
            // is refused without a question.
            if (!_versicherungsHistory.CanDelete(history))
            {
                NotificationHandler.ShowError(this, Resources.VersHistoryListEditDialog_Zeitachse_wird_verwendet);
                return;
            }
            if (XtraMessageBox.Show(this, Resources.VersHistoryListEditDialog_Zeitachse_löschen, Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            _versicherungsHistory.Delete(history);
            // The deleted entry is still in _historyList here, so it is excluded by Id. Example:
            // with A, B, C listed and B selected, deleting B selects A. With no other entry,
            // SelectedHistory becomes null.
            if (SelectedHistory?.Id == history.Id) SelectedHistory = _historyList.FirstOrDefault(x => x.Id != history.Id);
            _changed = true;
            LoadList();
        }

        private void simpleButtonClose_Click(object sender, EventArgs e)
        {
            // Cancel when nothing changed, so the caller can skip its reload.
            DialogResult = _changed ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        /// <summary>One list row: the start of the time line and its remark.</summary>
        private class HistoryItem
        {
            public HistoryItem(VersHistory history) { History = history; }
            public VersHistory History { get; }
            /// <summary>
            /// Each row shows the start as day.month.four-digit year, then two spaces and the
            /// remark.
            /// </summary>
            public override string ToString() => $"{History.Von:dd.MM.yyyy}  {History.Bemerkung}";
        }
    }
}
