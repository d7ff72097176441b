/*
 * Pre-entered data step of the year-end wizard: the pre-entered salary items of the year-end run in a grid,
 * one row per entry (position, year-end wage type, units, rate, text). Rows are entered in the grid; a row is
 * stored as soon as it is complete (position and wage type), a deleted row is removed from the run. The
 * wage types offered are the model's year-end wage types (sal_lohnarten.Jahresabschluss), the positions
 * those of the active employees.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Stepper;
using DevExpress.Xpo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.UIModel.Jahresabschluss;

namespace SM2.Forms.Jahresabschluss.Controls
{
    using Vorerfassung = SM2.BIZ.Vorerfassung;

    internal class VorerfassungControls : XtraUserControl, IStepperUserControl<JahresAbschlussModel>
    {
        /// <summary>
        /// Rows are written and deleted through this object one at a time as they are edited, so
        /// grid changes reach storage at once rather than when the wizard ends.
        /// </summary>
        private readonly Vorerfassung _vorerfassungDao = Bootstrapper.GetInstance<Vorerfassung>();
        private readonly GridControl gridControlVorerfassung;
        private readonly GridView gridViewVorerfassung;
        private readonly RepositoryItemLookUpEdit repositoryItemStelle;
        private readonly RepositoryItemLookUpEdit repositoryItemLohnart;
        private readonly SimpleButton simpleButtonDelete;
        /// <summary>
        /// Set by ToUI; SaveRow takes the run key from it, and DeleteFocusedRow removes rows from
        /// its bound list.
        /// </summary>
        private JahresAbschlussModel _model;

        public VorerfassungControls()
        {
            gridControlVorerfassung = new GridControl { Dock = DockStyle.Fill, Name = "gridControlVorerfassung" };
            gridViewVorerfassung = new GridView(gridControlVorerfassung) { Name = "gridViewVorerfassung" };
            gridControlVorerfassung.MainView = gridViewVorerfassung;
            // Rows are added only through the new-item row at the bottom; the control has no add
            // button.
            gridViewVorerfassung.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            gridViewVorerfassung.OptionsView.ShowGroupPanel = false;
            // The lookup stores the Key value in the cell and shows Name; with NullText empty, a
            // cell not yet chosen shows blank.
            repositoryItemStelle = new RepositoryItemLookUpEdit { DisplayMember = "Name", ValueMember = "Key", NullText = string.Empty };
            repositoryItemLohnart = new RepositoryItemLookUpEdit { DisplayMember = "Name", ValueMember = "Key", NullText = string.Empty };
            gridControlVorerfassung.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemStelle, repositoryItemLohnart });
            // Field names come from nameof, so the columns stay bound to the struct members if
            // those are renamed.
            AddColumn(nameof(VorerfassungStruct.fk_mastelle), Properties.Resources.Common_Mitarbeiter, repositoryItemStelle);
            AddColumn(nameof(VorerfassungStruct.fk_lohnart), Properties.Resources.Common_Lohnart, repositoryItemLohnart);
            AddColumn(nameof(VorerfassungStruct.einheit), Properties.Resources.Common_Einheit, null);
            AddColumn(nameof(VorerfassungStruct.ansatz), Properties.Resources.Common_Ansatz, null);
            AddColumn(nameof(VorerfassungStruct.Bezeichnung), Properties.Resources.Common_Bezeichnung, null);
            // RowUpdated fires when a row's edits are committed, on leaving the row or through
            // UpdateCurrentRow. SaveRow skips rows that are still incomplete, so such a row is
            // stored on the later commit that completes it.
            gridViewVorerfassung.RowUpdated += (s, e) => SaveRow(e.Row as VorerfassungStruct);

            simpleButtonDelete = new SimpleButton { Dock = DockStyle.Bottom, Name = "simpleButtonDelete", Text = Properties.Resources.Allgemein_Löschen };
            simpleButtonDelete.Click += (s, e) => DeleteFocusedRow();
            Controls.Add(gridControlVorerfassung);
            Controls.Add(simpleButtonDelete);
            Name = "VorerfassungControls";
        }

        public IStepperItem<JahresAbschlussModel> StepperItem { get; set; }

        public UserControl Content => this;

        public void ToUI(JahresAbschlussModel model)
        {
            _model = model;
            // A wage type with key 5100 and designation "Bonus " is shown as "5100 Bonus". Without
            // a model or wage types, the list is empty.
            repositoryItemLohnart.DataSource = (model?.VorerfassungsModel?.Lohnarten ?? new System.Collections.Generic.List<LoaStruct>())
                .Select(x => new { Key = x.Key_Lohnart, Name = x.Key_Lohnart + " " + x.Bezeichnung0.SecureTrim() }).ToList();
            // All positions are loaded and then filtered in memory to active ones (Stelle_Aktiv ==
            // 1) that have an employee. They are sorted by the text, which starts with the
            // personnel number.
            repositoryItemStelle.DataSource = XpoDefault.Session.Query<sal_xxmitarbeiterstelle>().ToList()
                .Where(x => x.Stelle_Aktiv == 1 && x.fk_mitarbeiter != null)
                .Select(x => new { Key = x.Key_MaStelle, Name = x.fk_mitarbeiter.PersNr.SecureTrim() + " " + x.fk_mitarbeiter.Name.SecureTrim() + " " + x.fk_mitarbeiter.Vorname.SecureTrim() })
                .OrderBy(x => x.Name).ToList();
            // The grid is bound straight to the model's list, so edits and new rows change that
            // list. The fallback BindingList is not stored in the model.
            gridControlVorerfassung.DataSource = model?.VorerfassungsModel?.Vorerfassung ?? new BindingList<VorerfassungStruct>();
        }

        public void FromUI(JahresAbschlussModel model)
        {
            // CloseEditor posts the value of the open cell. UpdateCurrentRow then commits the row,
            // which raises RowUpdated, so a row still being edited is saved before the wizard
            // moves on.
            gridViewVorerfassung.CloseEditor();
            gridViewVorerfassung.UpdateCurrentRow();
        }

        /// <summary>Each row names a position and a wage type.</summary>
        public bool ValidateUI()
        {
            var rows = _model?.VorerfassungsModel?.Vorerfassung;
            // A missing list counts as valid. Any row with a position or wage type key of 0 or
            // less blocks the step.
            return rows == null || rows.All(x => x.fk_mastelle > 0 && x.fk_lohnart > 0);
        }

        public void Unlock(bool unlock)
        {
            gridViewVorerfassung.OptionsBehavior.Editable = unlock;
            simpleButtonDelete.Enabled = unlock;
        }

        public void InitAction()
        {
        }

        private void AddColumn(string field, string caption, RepositoryItem editor)
        {
            // VisibleIndex is the current column count, so columns appear in the order AddColumn
            // is called.
            var column = new GridColumn { FieldName = field, Caption = caption, Visible = true, VisibleIndex = gridViewVorerfassung.Columns.Count, ColumnEdit = editor };
            gridViewVorerfassung.Columns.Add(column);
        }

        /// <summary>A complete row is stored in the year-end run (a new one gets its key).</summary>
        private void SaveRow(VorerfassungStruct row)
        {
            if (row == null || _model?.Lohnlauf == null || row.fk_mastelle <= 0 || row.fk_lohnart <= 0)
                return;
            // The row is tied to the current run. The employee key is looked up from the chosen
            // position and falls back to 0 when the position or its employee is not found.
            row.fk_lohnlauf = _model.Lohnlauf.key_Lohnlauf;
            row.key_mitarbeiter = XpoDefault.Session.GetObjectByKey<sal_xxmitarbeiterstelle>(row.fk_mastelle)?.fk_mitarbeiter?.key_mitarbeiter ?? 0;
            _vorerfassungDao.Save(row);
        }

        private void DeleteFocusedRow()
        {
            if (!(gridViewVorerfassung.GetFocusedRow() is VorerfassungStruct row))
                return;
            // A row with key 0 was never stored, so it is only taken out of the list.
            if (row.key_vorerfassung > 0)
                _vorerfassungDao.Delete(row.key_vorerfassung);
            // Removing the row from the bound list also takes it out of the grid.
            _model.VorerfassungsModel.Vorerfassung.Remove(row);
        }
    }
}
