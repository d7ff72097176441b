/*
 * Shows or hides a DevExpress GridView's embedded-navigator buttons and new-item row per focused
 * row. Add, remove and edit each have a predicate taking the focused row object and its handle.
 * Decorate hides a group when its predicate returns true or when ForceDisableAll is on. The
 * constructor turns filtering and sorting off until AllowFilter or AllowSort is called, and reruns
 * Decorate on every focused-row change. Setters return the decorator for chaining.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using NLog;

namespace CommonsUI.Decorators
{
    public class GridViewAllowNavigationDecorator<TW> : IDecorator<TW>
    {
        private readonly GridView _view;
        private bool _disableAll;
        /// <summary>
        /// A predicate returning true hides its group of buttons for the row passed in.
        /// </summary>
        private Func<TW, int, bool> _disableAddFunction = UIHelper.AlwaysFalse<TW>();
        private Func<TW, int, bool> _disableRemoveFunction = UIHelper.AlwaysFalse<TW>();
        private Func<TW, int, bool> _disableEditFunction = UIHelper.AlwaysFalse<TW>();
        /// <summary>
        /// Row position restored whenever adding is enabled; while adding is disabled, None is used
        /// instead.
        /// </summary>
        private NewItemRowPosition _newItemRowPosition = NewItemRowPosition.Bottom;

        /// <summary>
        /// The flags only hide buttons at construction; the predicates are left as they are, so the
        /// next Decorate run sets visibility from them again.
        /// </summary>
        public GridViewAllowNavigationDecorator(GridView view, bool disableAdd = false, bool disableRemove = false, bool disableEdit = false)
        {

            _view = view;
            
            if (disableAdd)
            {
                DisableAdd(true);
            }

            if (disableRemove)
            {
                DisableRemove(true);
            }

            if (disableEdit)
            {
                DisableEdit(true);
            }

            _view.OptionsCustomization.AllowFilter = false;
            _view.OptionsCustomization.AllowSort = false;            
            _view.FocusedRowChanged += OnFocusedRowChange;
        }

        /// <summary>
        /// <para>
        /// Signature of the function expected:
        /// 
        /// <code> bool func(TW obj, int focusedRowHandle){ }  </code>
        /// 
        /// </para>
        /// 
        /// </summary>
        /// <param name="disableRemoveFunction"></param>
        /// <returns></returns>
        public GridViewAllowNavigationDecorator<TW> DisableRemove(Func<TW, int, bool> disableRemoveFunction)
        {
            _disableRemoveFunction = disableRemoveFunction;
            return this;
        }


        /// <summary>
        /// 
        /// <para>
        /// Signature of the function expected:
        /// 
        /// <code>bool func(TW obj, int focusedRowHandle){ }</code> 
        /// 
        /// </para>
        /// 
        /// </summary>
        /// <param name="disableAddFunction"></param>
        /// <returns></returns>
        public GridViewAllowNavigationDecorator<TW> DisableAdd(Func<TW,int, bool> disableAddFunction)
        {
            _disableAddFunction = disableAddFunction;
            return this;
        }
        

        /// <summary>
        /// <para>
        /// Signature of the function expected:
        /// 
        /// <code>bool func(TW obj, int focusedRowHandle){ }  </code>
        ///
        /// </para>
        /// 
        /// </summary>
        /// <param name="disableEditFunction"></param>
        /// <returns></returns>
        public GridViewAllowNavigationDecorator<TW> DisableEdit(Func<TW, int, bool> disableEditFunction)
        {
            _disableEditFunction = disableEditFunction;
            return this;
        }

        public GridViewAllowNavigationDecorator<TW> AllowFilter()
        {
            _view.OptionsCustomization.AllowFilter = true;
            return this;
        }

        public GridViewAllowNavigationDecorator<TW> AllowSort()
        {
            _view.OptionsCustomization.AllowSort = true;
            return this;
        }


        /// <summary>
        /// Applies at once and also forces every later Decorate to hide everything. Passing false
        /// shows all groups now, until the next Decorate run consults the predicates.
        /// </summary>
        public void ForceDisableAll(bool disableAll)
        {
            _disableAll = disableAll;
            DisableAdd(_disableAll);
            DisableRemove(_disableAll);
            DisableEdit(_disableAll);
        }

        /// <summary>
        /// Only stored here; it takes effect the next time adding is enabled.
        /// </summary>
        public GridViewAllowNavigationDecorator<TW> NewItemRwoPosition(NewItemRowPosition pos)
        {
            _newItemRowPosition = pos;
            return this;
        }

        public void Decorate(TW source)
        {
            if (source == null)
            {
                return;
            }

            // A null row or an invalid focused handle, e.g. when no row is focused, leaves the
            // current visibility unchanged.
            int focusedRowHandle = _view.FocusedRowHandle;
            if (!_view.IsValidRowHandle(focusedRowHandle))
            {
                return;
            }

            DisableAdd(_disableAll || _disableAddFunction(source, focusedRowHandle));
            DisableRemove(_disableAll || _disableRemoveFunction(source, focusedRowHandle));
            DisableEdit(_disableAll || _disableEditFunction(source, focusedRowHandle));
        }

        private void OnFocusedRowChange(object sender, FocusedRowChangedEventArgs e)
        {
            // The focused row is cast to TW, so grid rows must be TW objects.
            Decorate((TW) _view.GetFocusedRow());
        }

        private void DisableEdit(bool disableEdit)
        {
            // Edit, CancelEdit and EndEdit are hidden and shown together.
            _view.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = !disableEdit;
            _view.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = !disableEdit;
            _view.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = !disableEdit;
        }

        private void DisableAdd(bool disableAdd)
        {
            _view.GridControl.EmbeddedNavigator.Buttons.Append.Visible = !disableAdd;
            // Disabling add also removes the new-item row, so rows can be appended neither by
            // button nor by typing into that row.
            _view.OptionsView.NewItemRowPosition = disableAdd ? NewItemRowPosition.None : _newItemRowPosition;
        }

        private void DisableRemove(bool disableRemove)
        {
            _view.GridControl.EmbeddedNavigator.Buttons.Remove.Visible = !disableRemove;
        }
    }
}
