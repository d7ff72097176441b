/*
 * Remembers the expanded or collapsed flag of every accordion element and applies those flags
 * again on request. The constructor records each element's current flag and then subscribes to
 * ExpandStateChanged, so the dictionary follows the user's later clicks. RestoreState writes the
 * stored flags back inside a single batch update. Dispose detaches the handler. By default
 * elements are matched by Text, so an element that is rebuilt with the same caption gets its
 * earlier state back.
 */
using System.Collections.Generic;
using DevExpress.XtraBars.Navigation;

namespace CommonsUI.Controllers.Accordion
{
    public class AccordionStateHolder : System.IDisposable
    {
        readonly AccordionControl _control;
        readonly Dictionary<AccordionControlElement, bool> _expandState = new Dictionary<AccordionControlElement, bool>();
        /// <summary>
        /// Compares elements by Text, so two elements with the same caption share one dictionary
        /// entry.
        /// </summary>
        readonly IEqualityComparer<AccordionControlElement> _defaultComparer = new AccordionComparer();

        public AccordionStateHolder(AccordionControl control, IEqualityComparer<AccordionControlElement> comparer = null)
        {
            _control = control;

            if (comparer != null)
                _defaultComparer = comparer;
            // The comparer is fixed when the dictionary is created, so the dictionary must be
            // built after any custom comparer has replaced the default.
            _expandState = new Dictionary<AccordionControlElement, bool>(_defaultComparer);

            // Records the initial state before subscribing, so an element does not need to be
            // toggled to have an entry.
            control.ForEachElement(StoreExpandState);
            control.ExpandStateChanged += OnExpandStateChanged;
        }

        void OnExpandStateChanged(object sender, ExpandStateChangedEventArgs e)
        {
            StoreExpandState(e.Element);
        }

        /// <summary> Restores the state of the accordion, expanding categories that were expanded before
        /// and collapsing the ones that were collapsed </summary>
        public void RestoreState()
        {
            using (new WaitCursor())
            {
                // BeginUpdate and EndUpdate wrap the loop so the control lays itself out once
                // instead of once for each element.
                _control.BeginUpdate();
                _control.ForEachElement(x =>
                {
                    bool state;
                    // For example, if "Reports" was stored as expanded and is now collapsed, it is
                    // expanded again; an element with no entry keeps its current flag, and that
                    // flag is recorded.
                    if (_expandState.TryGetValue(x, out state))
                        x.Expanded = state;
                    else
                        _expandState.Add(x, x.Expanded);
                });
                _control.EndUpdate();
                _control.Refresh();
            }
        }

        void StoreExpandState(AccordionControlElement item)
        {
            // Adds or overwrites the entry, so repeated events for the same element never throw on
            // a duplicate key.
            if (_expandState.ContainsKey(item))
                _expandState[item] = item.Expanded;
            else
                _expandState.Add(item, item.Expanded);
        }

        /// <summary>
        /// Without unsubscribing, the control's event keeps this holder reachable and keeps
        /// updating it.
        /// </summary>
        public void Dispose()
        {
            _control.ExpandStateChanged -= OnExpandStateChanged;
        }

        private class AccordionComparer : IEqualityComparer<AccordionControlElement>
        {
            public bool Equals(AccordionControlElement x, AccordionControlElement y)
            {
                return x.Text.Equals(y.Text);
            }

            public int GetHashCode(AccordionControlElement obj)
            {
                return obj.Text.GetHashCode();
            }
        }
    }
}
