/*
 * Base of the lookup pages that show one table as a flat list (the education page shows a tree):
 * a toolbar with New, Edit, Delete, the search box and Refresh above a grid with the columns the page
 * names. One GridWithActionsController runs the actions: the page loads its rows, opens its edit
 * dialog for a new or a chosen row and saves it, and deletes a row after its reference check. Each
 * data method of a page opens its own short XPO session, as AusbildungForm does.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using CommonsUI.Decorators;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;
using SM2.BIZ.Model;
using SM2.BIZ.Validation.FkChecker;
using SM2.Properties;

namespace SM2.Forms.HilfsTabellen
{
    internal abstract class HilfstabelleGridForm<T> : ModelControlBase<HilfstabelleModel> where T : class
    {
        private GridWithActionsController<T> _gridController;
        protected readonly GridControl gridControl;
        protected readonly GridView gridView;
        private readonly SimpleButton simpleButtonAdd;
        private readonly SimpleButton simpleButtonEdit;
        private readonly SimpleButton simpleButtonDelete;
        private readonly SimpleButton simpleButtonRefresh;
        private readonly SearchControl searchControl;

        protected HilfstabelleGridForm()
        {
            var toolbar = new PanelControl { Dock = DockStyle.Top, Height = 36, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
            simpleButtonAdd = new SimpleButton { Name = "simpleButtonAdd", Text = Resources.Allgemein_Neu, Location = new Point(4, 5), Size = new Size(90, 26) };
            simpleButtonEdit = new SimpleButton { Name = "simpleButtonEdit", Text = Resources.Allgemein_Bearbeiten, Location = new Point(98, 5), Size = new Size(90, 26) };
            simpleButtonDelete = new SimpleButton { Name = "simpleButtonDelete", Text = Resources.Allgemein_Löschen, Location = new Point(192, 5), Size = new Size(90, 26) };
            searchControl = new SearchControl { Name = "searchControl", Location = new Point(300, 7), Size = new Size(220, 22) };
            simpleButtonRefresh = new SimpleButton { Name = "simpleButtonRefresh", Text = Resources.Allgemein_Aktualisieren, Location = new Point(526, 5), Size = new Size(90, 26) };
            toolbar.Controls.AddRange(new Control[] { simpleButtonAdd, simpleButtonEdit, simpleButtonDelete, searchControl, simpleButtonRefresh });

            gridControl = new GridControl { Name = "gridControl", Dock = DockStyle.Fill };
            gridView = new GridView(gridControl) { Name = "gridView" };
            gridControl.MainView = gridView;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;

            Controls.Add(gridControl);
            Controls.Add(toolbar);
            Name = GetType().Name;
            Size = new Size(800, 500);
            Load += HilfstabelleGridForm_Load;
        }

        /// <summary>Adds a grid column for a property of the rows.</summary>
        protected void Column(string fieldName, string caption, int width = 150)
        {
            gridView.Columns.Add(new GridColumn { FieldName = fieldName, Caption = caption, Name = "col" + fieldName, Visible = true, VisibleIndex = gridView.Columns.Count, Width = width });
        }

        /// <summary>The rows of the table.</summary>
        protected abstract List<T> LoadRows();

        /// <summary>Opens the edit dialog for the row (a new one when isNew); returns the edited row or null on cancel.</summary>
        protected abstract T Edit(T row, bool isNew);

        /// <summary>Saves the edited row (a new one when isNew).</summary>
        protected abstract void Save(T row, bool isNew);

        /// <summary>A new, empty row.</summary>
        protected abstract T NewRow();

        /// <summary>The key of the row.</summary>
        protected abstract int KeyOf(T row);

        /// <summary>The reference check of the table, null when nothing refers to it.</summary>
        protected virtual FkType? FkType => null;

        /// <summary>Removes the row (or marks it deleted).</summary>
        protected abstract void Remove(T row);

        public override void ToUI(HilfstabelleModel model)
        {
            _gridController?.Refresh();
        }

        private T DoInsert()
        {
            var row = Edit(NewRow(), true);
            if (row != null)
            {
                Save(row, true);
            }

            return row;
        }

        private void DoEdit(T row)
        {
            if (row == null)
            {
                return;
            }

            var edited = Edit(row, false);
            if (edited != null)
            {
                Save(edited, false);
                _gridController.Refresh();
            }
        }

        private void DoDelete(T row)
        {
            if (row == null)
            {
                return;
            }

            if (FkType.HasValue)
            {
                var (isValid, errormessages) = new FkCheckerProvider().GetValidator(FkType.Value).CheckFk(KeyOf(row));
                if (!isValid)
                {
                    XtraMessageBox.Show(string.Format(Resources.DoDelete_Dieser_Eintrag_kann_nicht_gelöscht_werden__da_er_noch_aktiv_verwendet_wird__0__1_,
                            Environment.NewLine, string.Join(Environment.NewLine, errormessages)),
                        Resources.Fehler, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            Remove(row);
        }

        private void HilfstabelleGridForm_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;

            _gridController = (GridWithActionsController<T>)new GridWithActionsController<T>(gridControl, SessionManager.Current.LoggedInUser.Loginname)
                .InsertAction(simpleButtonAdd, DoInsert)
                .EditAction(simpleButtonEdit, DoEdit)
                .DeleteAction(simpleButtonDelete, DoDelete)
                .DataSourceAction(LoadRows)
                .SearchControl(searchControl)
                .RefreshButton(simpleButtonRefresh)
                .Initialize();
        }
    }
}
