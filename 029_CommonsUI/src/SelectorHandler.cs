/*
 * Watches a set of checkboxes and a set of radio groups and tells two callbacks whether any
 * checkbox is checked and whether any radio group has a selection. Setup is fluent: set the
 * callbacks, register both lists, then call Check once to push the current state, because the
 * events only fire on later changes. Check and Dispose read both stored lists, so both Register
 * overloads must run first. Each event recomputes over the whole registered list rather than
 * looking at the sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;

namespace CommonsUI
{
    public class SelectorHandler : IDisposable
    {
        /// <summary>
        /// This is the handler's own copy of the caller's list, so later edits to the caller's list
        /// don't change what is evaluated or unsubscribed.
        /// </summary>
        private List<CheckEdit> _checkboxes;

        private List<RadioGroup> _radiobuttons;

        private Action<bool> _selectionChangedAction;

        private Action<bool> _radioSelectionChangedAction;

        public SelectorHandler SelectionChangedAction(Action<bool> selectionChangedAction)
        {
            _selectionChangedAction = selectionChangedAction;
            return this;
        }

        public SelectorHandler RadioSelectionChangedAction(Action<bool> radioSelectionChangedAction)
        {
            _radioSelectionChangedAction = radioSelectionChangedAction;
            return this;
        }

        /// <summary>
        /// The handler is attached to each checkbox, and every CheckedChanged from any of them
        /// re-evaluates all of them.
        /// </summary>
        public SelectorHandler Register(List<CheckEdit> checkboxes)
        {
            _checkboxes = new List<CheckEdit>(checkboxes.Count);
            _checkboxes.AddRange(checkboxes);
            foreach (var checkbox in checkboxes)
            {
                checkbox.CheckedChanged += CheckedChanged;
            }

            return this;
        }

        public SelectorHandler Register(List<RadioGroup> radiobuttons)
        {
            _radiobuttons = new List<RadioGroup>(radiobuttons.Count);
            _radiobuttons.AddRange(radiobuttons);
            foreach (var radioButton in radiobuttons)
            {
                radioButton.SelectedIndexChanged += SelectedIndexChanged;
            }

            return this;
        }

        /// <summary>
        /// Returns this so the call can end a fluent setup chain.
        /// </summary>
        public SelectorHandler Check()
        {
            // A SelectedIndex of -1 means nothing is chosen, so >= 0 counts any selection. An
            // empty list gives false.
            _radioSelectionChangedAction?.Invoke(_radiobuttons.Any(x => x.SelectedIndex >= 0));
            _selectionChangedAction?.Invoke(_checkboxes.Any(x => x.Checked));
            return this;
        }

        /// <summary>
        /// The sender and e arguments are ignored, and the result is recomputed over all registered
        /// radio groups.
        /// </summary>
        private void SelectedIndexChanged(object sender, EventArgs e)
        {
            _radioSelectionChangedAction?.Invoke(_radiobuttons.Any(x => x.SelectedIndex >= 0));
        }

        private void CheckedChanged(object sender, EventArgs e)
        {
            _selectionChangedAction?.Invoke(_checkboxes.Any(x => x.Checked));
        }

        /// <summary>
        /// Detaches the same handler methods that Register attached, so the controls no longer keep
        /// this object alive through their events.
        /// </summary>
        public void Dispose()
        {
            foreach (var checkbox in _checkboxes)
            {
                checkbox.CheckedChanged -= CheckedChanged;
            }

            foreach (var radioButton in _radiobuttons)
            {
                radioButton.SelectedIndexChanged -= SelectedIndexChanged;
            }
        }
    }
}
