/*
 * Binds a list of TW rows to a DevExpress grid through a BindingList and reports unsaved changes
 * to a callback. The callback gets one flag that is true while either list-level or row-level
 * dirtiness is set. List additions, changes and removals set the list flag and are forwarded to
 * optional per-kind handlers. Cell edits and navigator buttons set or clear the row flag, and
 * Remove asks for confirmation first. New rows are built with a parameterless constructor and may
 * be replaced by a handler. Handlers are set through chained methods, Datasource loads the rows,
 * and Dispose detaches listeners and disposes the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Commons;
using CommonsUI.Properties;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using SM2.BIZ;

namespace CommonsUI.Decorators
{
    public class GridViewSaveHandlerDecorator<TW> : IDisposable
        where TW : IAutoCommittable
    {
        private readonly GridView _view;

        private readonly GridControl _control;

        /// <summary>
        /// Created on the first Datasource call and reused afterwards, so list event handlers are
        /// attached only once.
        /// </summary>
        private BindingList<TW> _datasource;

        private bool _dirty;
        private bool _rowDirty;

        private Action<object, CellValueChangedEventArgs> _handleCellValueChanged;

        private Action<object, CellValueChangedEventArgs> _handleCellValueChanging;

        private Action<bool> _dirtyFlagHandler;

        private Func<TW, List<TW>, TW> _newObjectHandler;

        private Action<NavigatorButtonType, TW> _afterNavigationButtonClick;
        private Action<object, ListChangedEventArgs> _insertValueHandler;
        private Action<object, ListChangedEventArgs> _changedValueHandler;
        private Action<object, ListChangedEventArgs> _deletedValueHandler;

        /// <summary>
        /// Filter from the latest Datasource call. While it is undisposed the dirty callback is
        /// held back; once the load finishes it no longer filters.
        /// </summary>
        private EventsFilter _eventsFilter;

        private ExceptionMode _exceptionMode = ExceptionMode.NoAction;
        public GridViewSaveHandlerDecorator(GridView view, GridControl control)
        {

            _view = view;
            _control = control;

            AddGridListeners();
        }


        public GridViewSaveHandlerDecorator<TW> UseExceptionMode(ExceptionMode mode)
        {
            _exceptionMode = mode;
            return this;
        }


        public GridViewSaveHandlerDecorator<TW> NewObjectHandler(Func<TW, List<TW>, TW> newObjectHandler)
        {
            _newObjectHandler = newObjectHandler;
            return this;
        }

        public GridViewSaveHandlerDecorator<TW> ItemAddedHandler(Action<object, ListChangedEventArgs> action)
        {
            _insertValueHandler = action;
            return this;
        }
        public GridViewSaveHandlerDecorator<TW> ItemChangedHandler(Action<object, ListChangedEventArgs> action)
        {
            _changedValueHandler = action;
            return this;
        }
        public GridViewSaveHandlerDecorator<TW> ItemRemovedHandler(Action<object, ListChangedEventArgs> action)
        {
            _deletedValueHandler = action;
            return this;
        }

        private BindingList<TW> CreateDataSource(List<TW> data)
        {
            // Rows are wrapped in a BindingList with edit, remove and add allowed; its ListChanged
            // and AddingNew events drive dirty tracking and row creation.
            BindingList<TW> bindingList = new BindingList<TW>(data.IsNotNullOrEmpty() ? data : new List<TW>())
            {
                AllowEdit = true,
                AllowRemove = true,
                AllowNew = true
            };

            bindingList.ListChanged += DatasourceChanged;
            bindingList.AddingNew += AddingNew;

            return bindingList;
        }

        public GridViewSaveHandlerDecorator<TW> Datasource(List<TW> data)
        {
            _view.BeginUpdate();
            // While this filter lives the dirty callback is not invoked. _dirty is still set by
            // any ItemAdded raised by a reload, and item handlers still run.
            using (var eventsFilter = this._eventsFilter = new EventsFilter())
            {
                if (_datasource == null)
                {
                    _datasource = CreateDataSource(data);
                    SetAutocommit(false);
                    _control.DataSource=_datasource;
                }
                else
                {
                    _datasource.Clear();
                    if (data.IsNotNullOrEmpty() && _datasource != null)
                        foreach (TW c in data)
                            _datasource.Add(c);
                }
            }
            // Setting null before the list makes the grid rebind even though the same list
            // instance is assigned again.
            _control.DataSource = null;
            _control.DataSource = _datasource;
            _view.EndUpdate();
            return this;
        }

        public void RefreshData(List<TW> data)
        {
            _view.BeginUpdate();

            BindingList<TW> data1 = _control.DataSource as BindingList<TW>;

            // Existing rows and new data are united by TW's equality, existing order first:
            // current [a,b] and data [b,c] give [a,b,c]. Rows missing from data are kept.
            List<TW> merged = data;
            if (data1 != null)
            {
                merged = Merge(data1.ToList(), data);
            }

            // This runs outside any live EventsFilter, so the re-adds raise ItemAdded, set the
            // list flag and report it to the dirty callback.
            _datasource?.Clear();
          
            if (merged.IsNotNullOrEmpty() && _datasource != null)
                foreach (TW c in merged)
                    _datasource.Add(c);

            _control.RefreshDataSource();
            _view.RefreshData();
            _view.EndUpdate();
        }

        private static List<TW> Merge(IEnumerable<TW> source1, IEnumerable<TW> source2)
        {
            return source1.Union(source2).ToList();
        }


        public GridViewSaveHandlerDecorator<TW> DirtyFlagHandler(Action<bool> dirtyFlagHandler)
        {
            _dirtyFlagHandler = dirtyFlagHandler;
            return this;
        }

        public GridViewSaveHandlerDecorator<TW> CellValueChanged(Action<object, CellValueChangedEventArgs> handleCellValueChanged)
        {
            _handleCellValueChanged = handleCellValueChanged;
            return this;
        }

        public GridViewSaveHandlerDecorator<TW> CellValueChanging(Action<object, CellValueChangedEventArgs> handleCellValueChanging)
        {
            _handleCellValueChanging = handleCellValueChanging;
            return this;
        }

        /// <summary>
        /// Each step notifies. With both flags set, the callback first gets true, because the row
        /// flag is still set, and then false.
        /// </summary>
        public void ResetDirty()
        {
            SetDirty(false);
            SetRowDirty(false);
        }

        /// <summary>
        /// Works on the grid's current BindingList; each removal raises ItemDeleted, which sets the
        /// list flag and calls the removed-item handler.
        /// </summary>
        public void RemoveRows(List<TW> toRemove)
        {
            BindingList<TW> datasource = _control.DataSource as BindingList<TW>;
            if (datasource != null)
            {
                foreach (var row in toRemove)
                {
                    datasource.Remove(row);
                }
            }
        }

        public List<TW> GetData()
        {
            // Returns a copy of the bound rows, or an empty list when the grid holds no
            // BindingList of TW.
            BindingList<TW> bindingList = _control.DataSource as BindingList<TW>;

            return bindingList != null ? bindingList.ToList() 
                : new List<TW>();
        }

        private void SetAutocommit(bool autoCommit)
        {
            try
            {
                // Looks up a public SetAutoCommit method on TW and calls it on a new default
                // instance. It is called with false when the list is first created and with true
                // on Dispose. Any exception, e.g. from a missing parameterless constructor, is
                // swallowed.
                typeof(TW).GetMethod("SetAutoCommit")?.Invoke(Activator.CreateInstance<TW>(), new object[] { autoCommit });
            }
            catch (Exception)
            {
            }
        }

        private void SetDirty(bool dirty)
        {
            _dirty = dirty;
            NotifyDirty();
        }

        private void SetRowDirty(bool dirty)
        {
            _rowDirty = dirty;
            NotifyDirty();
        }

        private void NotifyDirty()
        {
            // Suppressed only while the current EventsFilter is alive; before any Datasource call
            // there is no filter, and every change is reported.
            if (_eventsFilter != null && _eventsFilter.IsFiltering())
            {
                return;
            }

            _dirtyFlagHandler?.Invoke(_dirty || _rowDirty); }

        private void AddGridListeners()
        {
            _view.InvalidRowException += ViewOnInvalidRowException;
            _control.EmbeddedNavigator.ButtonClick += HandleNavigationButtonsClick;

            _view.CellValueChanging += CellValueChanging;
            _view.CellValueChanged += CellValueChanged;
        }

        private void AddingNew(object sender, AddingNewEventArgs e)
        {
            // The default instance is passed, with a snapshot of the current rows, to the
            // new-object handler, whose return value becomes the new row.
            TW obj = Activator.CreateInstance<TW>();

            if (_newObjectHandler != null)
            {
                obj = _newObjectHandler(obj, GetData());
            }

            e.NewObject = obj;
        }

        private void DatasourceChanged(object sender, ListChangedEventArgs e)
        {
            // Reset, raised for example by Clear, is ignored; every other change type marks the
            // list dirty before its handler runs.
            if(e.ListChangedType != ListChangedType.Reset)
            {
                SetDirty(true);

                if (e.ListChangedType == ListChangedType.ItemAdded)
                {
                    _insertValueHandler?.Invoke(sender, e);
                }

                if (e.ListChangedType == ListChangedType.ItemChanged)
                {
                    _changedValueHandler?.Invoke(sender, e);
                }

                if (e.ListChangedType == ListChangedType.ItemDeleted)
                {
                    _deletedValueHandler?.Invoke(sender, e);
                }
            }
        }

        private void CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            SetRowDirty(true);
            _handleCellValueChanged?.Invoke(sender, e);
        }
        
        private void CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Both the changing and the changed event mark the row dirty before forwarding.
            SetRowDirty(true);
            _handleCellValueChanging?.Invoke(sender, e);
        }

        private void ViewOnInvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // Applies the mode chosen through UseExceptionMode, NoAction unless changed.
            e.ExceptionMode = _exceptionMode;
        }

        public GridViewSaveHandlerDecorator<TW> AfterNavigationButtonsClick(Action<NavigatorButtonType, TW> action)
        {
            _afterNavigationButtonClick = action;
            return this;
        }

        private void HandleNavigationButtonsClick(object sender, NavigatorButtonClickEventArgs e)
        {
            var btn = e.Button.ButtonType;

            // EndEdit, Edit and Append set the row flag and CancelEdit clears it. The list flag is
            // left alone, and Handled=false lets the grid run its default action.
            if (btn == NavigatorButtonType.EndEdit)
            {
                SetRowDirty(true);
                e.Handled = false;
            }
            else if (btn == NavigatorButtonType.Edit)
            {
                SetRowDirty(true);
                e.Handled = false;
            }
            else if (btn == NavigatorButtonType.Append)
            {
                SetRowDirty(true);
                e.Handled = false;
            }
            else if (btn == NavigatorButtonType.CancelEdit)
            {
                SetRowDirty(false);
                e.Handled = false;
            }
            else if (btn == NavigatorButtonType.Remove)
            {
                var confirmRemove = XtraMessageBox.Show(Resources.GridViewSaveHandlerDecorator_HandleNavigationButtonsClick_Eintrag_löschen__sind_Sie_sicher_, Resources.GridViewDecorators_LschenBesttigen,
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
                if (confirmRemove)
                {
                    SetDirty(true);
                }
                // Answering No marks the click handled, which cancels the removal and leaves the
                // flags unchanged.
                e.Handled = !confirmRemove;
            }

            // Runs for every button, including a cancelled removal, with the focused row cast to
            // TW.
            _afterNavigationButtonClick?.Invoke(e.Button.ButtonType, (TW)_view.GetRow(_view.FocusedRowHandle));
        }



        private void RemoveGridListeners()
        {
            _view.InvalidRowException -= ViewOnInvalidRowException;
            _control.EmbeddedNavigator.ButtonClick -= HandleNavigationButtonsClick;

            _view.CellValueChanging -= CellValueChanging;
            _view.CellValueChanged -= CellValueChanged;

            // List handlers exist only if Datasource was called, hence the null checks.
            if (_datasource != null)
            {
                _datasource.ListChanged -= DatasourceChanged;
            }

            if (_datasource != null)
            {
                _datasource.AddingNew -= AddingNew;
            }
        }

        public virtual void Dispose()
        {
            SetAutocommit(true);
            RemoveGridListeners();
            // The decorator disposes the view it was given.
            _view?.Dispose();
        }
    }

    /// <summary>
    /// One-shot guard: it filters from construction until Dispose and never again afterwards.
    /// </summary>
    class EventsFilter : IDisposable
    {
        private bool _filterEvents = true;

        public bool IsFiltering()
        {
            return _filterEvents;
        }

        public void Dispose()
        {
            _filterEvents = false;
        }
    }
}
