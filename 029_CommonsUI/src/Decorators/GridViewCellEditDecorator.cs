/*
 * Controls per-cell editing and appearance of a DevExpress GridView whose rows are of type TW. The
 * constructor hooks three view events, and ColumnEditable and DisableCells supply the rules those
 * handlers consult. RowCellStyle adds an extra per-row styling callback. A cell whose column has
 * no editability function, or whose function returns false, is drawn in italics and its editor is
 * cancelled. A cell listed in the disabled map also shows blank text, and gets a light grey
 * background when its row is not focused. The configuration methods return the instance so calls
 * can be chained, and Dispose detaches the handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using CommonsUI.Extensions;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace CommonsUI.Decorators
{
    public class GridViewCellEditDecorator<TW> : IDisposable
    {
        private static readonly NLog.ILogger Logger = NLog.LogManager.GetCurrentClassLogger();
        private readonly GridView _view;
        private Action<TW, RowCellStyleEventArgs> _rowStyleAction;
        /// <summary>
        /// Holds one editability predicate per column, which receives the row object and its row
        /// handle; ColumnEditable keeps it to at most one per column.
        /// </summary>
        private readonly Dictionary<GridColumn, Func<TW,int, bool>> _functionMappings = new Dictionary<GridColumn, Func<TW, int,bool>>();
        /// <summary>
        /// Lists row handles to treat as disabled, per column. It is empty by default, so no cell
        /// is disabled until DisableCells replaces it.
        /// </summary>
        private Dictionary<GridColumn,List<int>> _disabledCells = new Dictionary<GridColumn, List<int>>();

        public GridViewCellEditDecorator( GridView view)
        {
            _view = view;
            _view.ShowingEditor += OnShowingEditor;
            _view.RowCellStyle += OnRowCellStyle;
            _view.CustomColumnDisplayText += OnCustomDisplaytext;
        }

        private void OnCustomDisplaytext(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The event gives a data-source index while the disabled map holds row handles, so the
            // index is converted before the lookup.
            var rowHandle = _view.GetRowHandle(e.ListSourceRowIndex );
            if (IsCellDisabled(e.Column, rowHandle))
            {
                e.DisplayText = string.Empty;
            }
        }

        private void OnRowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (!_view.IsValidRowHandle(e.RowHandle))
            {
                return;
            }

            var row = (TW) _view.GetRow(e.RowHandle);
            // The custom action runs first, so the italic font and grey background set below
            // override any font or back colour it chose.
            _rowStyleAction?.Invoke(row, e);
            var font = e.Appearance.Font;
            if (!IsCellEditable(e.Column, row, e.RowHandle))
            {

                e.Appearance.Font  = font.SetStyle(FontStyle.Italic);
            }

            // The focused row is excluded so a disabled cell keeps the normal focus look there.
            if (IsCellDisabled(e.Column, e.RowHandle) && e.RowHandle != _view.FocusedRowHandle)
            {
                e.Appearance.BackColor = Color.LightGray.Translate();
            }
        }

        private void OnShowingEditor(object sender, CancelEventArgs e)
        {
            if (!_view.IsValidRowHandle(_view.FocusedRowHandle))
            {
                return;
            }

            var row = (TW) _view.GetFocusedRow();
            var editable = IsCellEditable(_view.FocusedColumn, row, _view.FocusedRowHandle);
            var disabled = IsCellDisabled(_view.FocusedColumn, _view.FocusedRowHandle);
            // Either condition alone blocks the editor: a column whose predicate returns true but
            // whose handle is listed as disabled is still cancelled.
            e.Cancel = !editable || disabled ;
        }

        public GridViewCellEditDecorator<TW> RowCellStyle(Action<TW,RowCellStyleEventArgs> rowStyleAction)
        {
            _rowStyleAction = rowStyleAction;
            return this;
        }

        public GridViewCellEditDecorator<TW> DisableCells(Dictionary<GridColumn,List<int>> disabledCells)
        {
            // The caller's dictionary is stored by reference, not merged, so later changes the
            // caller makes to it show up on the next paint or edit attempt.
            _disabledCells = disabledCells;
            return this;
        }

        public GridViewCellEditDecorator<TW> ColumnEditable(GridColumn col, Func<TW,int, bool> isEditable)
        {
            // Rejects a column from another view and a second registration for the same column, so
            // each column keeps a single predicate.
            if (!_view.Columns.Contains(col))
            {
                throw new Exception(string.Format("Configuration error, column {0}{1} does not belong to {2}",col.Caption, col.FieldName, _view));
            }

            if (_functionMappings.ContainsKey(col))
            {
                throw new Exception(string.Format("Configuration error, column {0}{1} was already added to {2}",col.Caption, col.FieldName, _view));
            }
            _functionMappings.Add(col, isEditable);

            return this;
        }

        /// <summary>
        /// With no predicate and a non-null row the result is false. With a null row it is true for
        /// any column, whatever its predicate would say. Otherwise the predicate decides.
        /// </summary>
        public bool IsCellEditable(GridColumn column, TW data, int rowHandle )
        {
            Func<TW,int, bool> func;
            var haveFunc = _functionMappings.TryGetValue(column, out func);
            var editable = false;
            
            if (haveFunc && data != null )
            {
                editable = func(data, rowHandle);
            }

            if (data == null)
            {
                editable = true;  
            }
                
            return editable;
        }

        private bool IsCellDisabled(GridColumn col, int rowHandle)
        {
            List<int> indices;
            // Returns false when the column has no entry or the handle is not in its list.
            return _disabledCells.TryGetValue(col, out indices) && indices.Contains(rowHandle);
        }

        public virtual void Dispose()
        {
            _view.ShowingEditor -= OnShowingEditor;
            _view.RowCellStyle -= OnRowCellStyle;
            _view.CustomColumnDisplayText -= OnCustomDisplaytext;
            _view?.Dispose();
        }
    }
}
