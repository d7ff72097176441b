/*
 * Wraps a DevExpress StepProgressBar so a wizard can be driven by callbacks set through chainable
 * methods. The constructor turns on user interaction and subscribes to selection changes and item
 * clicks. Selection changes are passed to the selected-item callback. Clicks are filtered so the
 * user can move back any number of steps but forward by only one, and only when the validation
 * callback does not return false. _currentItem holds the last selected or accepted item.
 */
using System;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
namespace CommonsUI.StepProgressBar
{
    public class StepProgressBarController
    {
        private readonly global::DevExpress.XtraEditors.StepProgressBar _control;
        private StepProgressBarItem _currentItem;
        private Action<StepProgressBarItem, StepProgressBarSelectedItemChangedEventArgs> _onSelectedItemChangedAction;
        private Func<StepProgressBarItem, bool> _onValidating;
        private Action<StepProgressBarItem, StepProgressBarItemClickEventArgs> _onItemClickAction;


        public StepProgressBarController(global::DevExpress.XtraEditors.StepProgressBar control)
        {
            _control = control;
            _control.AllowUserInteraction = DefaultBoolean.True;
            _control.SelectedItemChanged += SelectedItemChanged;
            _control.ItemClick += OnItemClick;
        }

        public StepProgressBarController AllowUserInteraction(bool allow)
        {
            _control.AllowUserInteraction = allow ? DefaultBoolean.True : DefaultBoolean.False;
            return this;
        }

        public bool IsFirstItemSelected()
        {
            // First and Last throw when the bar has no items.
            return _control.SelectedItem == _control.Items.First();
        }

        public bool IsLastItemSelected()
        {
            return _control.SelectedItem == _control.Items.Last();
        }


        public void SelectNext()
        {
            _control.SelectNext();
        }

        public void SelectPrev()
        {
            _control.SelectPrevious();
        }

        public StepProgressBarController OnSelectedItemChangedAction(Action<StepProgressBarItem, StepProgressBarSelectedItemChangedEventArgs> action)
        {
            _onSelectedItemChangedAction = action;
            return this;
        }

        public StepProgressBarController OnValidating(Func<StepProgressBarItem, bool> action)
        {
            _onValidating = action;
            return this;
        }

        public StepProgressBarController OnItemClickAction(Action<StepProgressBarItem, StepProgressBarItemClickEventArgs> action)
        {
            _onItemClickAction = action;
            return this;
        }

        public void SetBusy(bool busy)
        {
            // Enables or disables every step item together, so a busy wizard accepts no step
            // clicks.
            _control.Items.ToList().ForEach(x => x.Enabled = !busy);
        }

        #region Event Handler

        private void SelectedItemChanged(object sender, StepProgressBarSelectedItemChangedEventArgs e)
        {
            // Takes the last of the selected items as current, or null when none is selected.
            _currentItem = e.SelectedItems.LastOrDefault();
            _onSelectedItemChangedAction?.Invoke(_currentItem, e);
        }

        private void OnItemClick(object sender, StepProgressBarItemClickEventArgs e)
        {
            // Worked case with step 2 selected: clicking 3 gives delta 1 and is validated,
            // clicking 4 gives 2 and is blocked, clicking 2 gives 0 and is blocked, and clicking 0
            // gives -2 and is allowed without validation.
            var selectedItemIndex = _control.SelectedItemIndex;
            var targetItem = e.Item;
            var targetItemIndex = _control.Items.IndexOf(targetItem);
            var indexDelta = targetItemIndex - selectedItemIndex;

            // only allow forwards stepping for exactly 1 item
            if (indexDelta > 1 || indexDelta == 0)
            {
                // skipping steps and current item are forbidden
                e.Handled = true;
                return;
            }

            // only forward step requires validation
            if (indexDelta == 1)
            {
                // Only an explicit false blocks the step. With no callback the result is null, so
                // the forward step is allowed. The check runs on the item being left, not on the
                // target.
                if (_onValidating?.Invoke(_control.SelectedItem) == false)
                {
                    // validation failed -> no step forward allowed
                    e.Handled = true;
                    return;
                }
            }

            // The click callback runs only for accepted clicks, after the current item has been
            // updated.
            _currentItem = e.Item;
            _onItemClickAction?.Invoke(targetItem, e);

            // validation succeeded or step backwards -> allow selecting step
            e.Handled = false;
        }

        #endregion
    }
}
