/*
 * The BUR workplaces of a position over time (sal_burstelle, newest first) on the position page: add, edit
 * and delete an assignment through BurStelleEditDialog. Without any assignment the control says that one
 * must be entered.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CommonsUI.Controllers.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Payroll.Model;
using SM2.BIZ;
using SM2.BIZ.ioc;
using SM2.BIZ.Model;
using SM2.Dialogs;
using SM2.Properties;

namespace SM2.UserControls
{
    /// <summary>
    /// Hosts the grid, a top button bar and a bottom hint. Its list follows the Model property,
    /// which creates the grid controller on first use.
    /// </summary>
    public class BurStelleControl : XtraUserControl
    {
        /// <summary>
        /// The DAO is taken from the container when the control is built. It serves both for
        /// loading and for deleting rows.
        /// </summary>
        private readonly BURStelle _burStelleDao = Bootstrapper.GetInstance<BURStelle>();
        private readonly GridControl _grid = new GridControl { Dock = DockStyle.Fill, Name = "gridControlBurStelle" };
        private readonly GridView _view = new GridView();
        private readonly GridColumn _colVon = new GridColumn { Name = "_colVon", FieldName = nameof(BurStelleModel.Von), Caption = "Von", Visible = true, VisibleIndex = 0 };
        private readonly GridColumn _colBur = new GridColumn { Name = "_colBur", FieldName = nameof(BurStelleModel.Bur), Caption = "BUR", Visible = true, VisibleIndex = 1 };
        private readonly SimpleButton _add = new SimpleButton { Text = "+", Name = "simpleButtonAdd", Width = 28 };
        private readonly SimpleButton _edit = new SimpleButton { Text = "...", Name = "simpleButtonEdit", Width = 28 };
        private readonly SimpleButton _delete = new SimpleButton { Text = "-", Name = "simpleButtonDelete", Width = 28 };
        private readonly LabelControl _hint = new LabelControl { Dock = DockStyle.Bottom, Name = "labelControlHint", Visible = false };
        private GridWithActionsController<BurStelleModel> _controller;
        private PersonStelleModel _model;

        public BurStelleControl()
        {
            _grid.MainView = _view;
            _grid.ViewCollection.Add(_view);
            _view.GridControl = _grid;
            _view.Columns.AddRange(new[] { _colVon, _colBur });
            // The grid itself is read-only: rows change only through the add, edit and delete
            // buttons.
            _view.OptionsBehavior.Editable = false;
            _view.OptionsView.ShowGroupPanel = false;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 30, FlowDirection = FlowDirection.LeftToRight };
            buttons.Controls.AddRange(new Control[] { _add, _edit, _delete });
            // The Fill grid is added first. WinForms docks the last-added control first, so the
            // grid gets the space left between the top button bar and the bottom hint.
            Controls.Add(_grid);
            Controls.Add(_hint);
            Controls.Add(buttons);
        }

        /// <summary>The person and position whose workplaces are shown; null empties the list.</summary>
        public PersonStelleModel Model
        {
            get => _model;
            set
            {
                _model = value;
                // In the designer no controller is built and no data is loaded.
                if (DesignMode) return;
                // The controller is built only once, on the first model set at run time. Later
                // sets only refresh it for the new model.
                if (_controller == null)
                {
                    _controller = (GridWithActionsController<BurStelleModel>)new GridWithActionsController<BurStelleModel>(_grid, SessionManager.Current?.LoggedInUser?.Loginname)
                        .InsertAction(_add, Insert)
                        .EditAction(_edit, Edit)
                        .DeleteAction(_delete, x => _burStelleDao.Delete(x.Id))
                        .CustomColumnDisplayText((x, e) =>
                        {
                            // The BUR column shows the number and the name. For example, Nr "12"
                            // and an empty Name give "12" after Trim. A row without a Bur keeps
                            // the default text.
                            if (e.Column == _colBur && x?.Bur != null) e.DisplayText = $"{x.Bur.Nr} {x.Bur.Name}".Trim();
                        })
                        .DataSourceAction(LoadData)
                        .Initialize(false);
                }
                // Refreshes the list for the model that was just set.
                _controller.Refresh();
            }
        }

        private List<BurStelleModel> LoadData()
        {
            // A missing model or position, or an unsaved one (key 0), gives an empty list without
            // asking the DAO.
            var key = _model?.Stelle?.Key_MaStelle ?? 0;
            var list = key > 0 ? _burStelleDao.GetAll(key) : new List<BurStelleModel>();
            _hint.Text = Resources.BurStelleControl_LoadData_Bitte__BUR_erfassen;
            // The hint shows only for a saved position that has no assignment yet. For example,
            // key 5 with 0 rows shows it, and key 0 does not.
            _hint.Visible = key > 0 && list.Count == 0;
            return list;
        }

        private BurStelleModel Insert()
        {
            // Without a saved position nothing can be added, so null is returned.
            var key = _model?.Stelle?.Key_MaStelle ?? 0;
            if (key <= 0) return null;
            // A new assignment starts on the position's entry date, or on today when that is
            // missing. Nothing is written here; the model is returned only if the dialog ends with
            // OK.
            var model = new BurStelleModel { FkStelleKey = key, Von = _model.Stelle.Stelle_Eintritt ?? DateTime.Today };
            return Show(model) ? model : null;
        }

        private void Edit(BurStelleModel model)
        {
            // The list is refreshed only when the dialog is confirmed, so a cancelled edit leaves
            // it as it was.
            if (model != null && Show(model))
                _controller.Refresh();
        }

        private bool Show(BurStelleModel model)
        {
            // The dialog is owned by the form that holds the control, and it is disposed after it
            // closes. Only DialogResult.OK counts as accepted.
            using (var dlg = new BurStelleEditDialog { Model = model })
                return dlg.ShowDialog(FindForm()) == DialogResult.OK;
        }
    }
}
