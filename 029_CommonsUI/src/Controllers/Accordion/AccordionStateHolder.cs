/*
 * Keeps a record of which accordion elements are expanded and reapplies it on request. The
 * constructor snapshots every element, then subscribes to ExpandStateChanged so that each later
 * toggle overwrites that element's entry. RestoreState walks the elements again and sets Expanded
 * from the record. Entries are matched by element Text by default, so a recreated element with the
 * same caption gets its old state back. Dispose detaches the event handler.
 */
using DevExpress.XtraBars.Navigation;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CommonsUI.Controllers.Accordion;

public class AccordionStateHolder : System.IDisposable
{
    private readonly AccordionControl _control;
    private readonly Dictionary<AccordionControlElement, bool> _expandState = new Dictionary<AccordionControlElement, bool>();
    private readonly IEqualityComparer<AccordionControlElement> _defaultComparer = new AccordionComparer();

    public AccordionStateHolder(AccordionControl control, IEqualityComparer<AccordionControlElement> comparer = null)
    {
        _control = control;
        if (comparer != null)
            _defaultComparer = comparer;
        // Created after the comparer is chosen, because a Dictionary's comparer cannot be changed
        // once it exists.
        _expandState = new Dictionary<AccordionControlElement, bool>(_defaultComparer);
        _control.ForEachElement(StoreExpandState);
        var items = _control.Elements;
        _control.ExpandStateChanged += OnExpandStateChanged;
    }

    private class AccordionComparer : IEqualityComparer<AccordionControlElement>
    {
        public bool Equals(AccordionControlElement x, AccordionControlElement y)
        {
#pragma warning disable CS8602
            // Ordinal, case-sensitive match on Text, so "Payroll" and "payroll" are separate keys;
            // a null Text throws NullReferenceException.
            return x.Text.Equals(y.Text);
#pragma warning restore CS8602
        }

        public int GetHashCode(AccordionControlElement obj)
        {
#pragma warning disable CS8602
            return obj.Text.GetHashCode();
#pragma warning restore CS8602
        }
    }

    private void OnExpandStateChanged(object sender, ExpandStateChangedEventArgs e)
    {
        StoreExpandState(e.Element);
    }

    public void RestoreState()
    {
        using (new WaitCursor())
        {
            _control.BeginUpdate();
            _control.ForEachElement(x =>
                {
                    // Elements not yet recorded keep their current state and are added, so later
                    // restores cover them too.
                    if (_expandState.TryGetValue(x, out bool expand))
                        x.Expanded = expand;
                    else
                        _expandState.Add(x, x.Expanded);
                }
            );
            _control.EndUpdate();
            _control.Refresh();
        }
    }

    private void StoreExpandState(AccordionControlElement item)
    {
        if (_expandState.ContainsKey(item))
            _expandState[item] = item.Expanded;
        else
            _expandState.Add(item, item.Expanded);
    }

    public void Dispose()
    {
        _control.ExpandStateChanged -= OnExpandStateChanged;
    }
}
