/*
 * Keeps a pane's items in an ordered list, stamps each item with its list position and mirrors
 * every insert, remove and clear into the owning pane through AddItem, RemoveItem and ClearItems.
 * While an item is in the list, its Resize event is forwarded as ItemResize, so size changes reach
 * the pane from one place. XPPane must be set before items are added, removed or cleared, because
 * the completion hooks call it directly.
 */
using System;
using System.Collections;

namespace PelriDor
{
    //------------------------------------------------------------------------
    /// <summary>
    /// Represents a collection of UIPaneItem objects in a XPPane object.
    /// </summary>
    public class UIPaneItems : CollectionBase
    {
        #region Events

        /// <summary>
        /// Raised with the resized item as sender.
        /// </summary>
        public event EventHandler ItemResize;
        #endregion

        #region XPPane Property

        private UIPane m_XPPane;

        public UIPane XPPane { get { return m_XPPane; } set { m_XPPane = value; } }
        #endregion
        #region Item Property

        // Get specefied item object by it's int index
        // int - index of a item
        // UIPaneItem - item object
        // Set specefied item object by it's int index
        // int - index of the item
        // XPPAneItem - item object
        public UIPaneItem this[System.Int32 index]
        {
            get
            {
                // Returns null if the stored object is not a UIPaneItem.
                return (List[index] as UIPaneItem); //	 cast gives null if obj is not UIPaneItem
            }
            set
            {
                // Replacing an item here runs none of this class's insert or remove hooks, so the
                // resize handler and pane notifications are not moved to the new item.
                List[index] = value;
            }
        }
        #endregion

        #region Constructor and Destructor
        public UIPaneItems()
        {
        }
        #endregion
        #region Methods

        // Add item to collection
        // item - item object
        public void Add(UIPaneItem item)
        {
            // Set the new item index
            item.Index = List.Add(item);
        }

        // Remove item from collection
        // item - item object
        public void Remove(UIPaneItem item)
        {
            // If the item is not in the list, IndexOf gives -1 and RemoveAt throws
            // ArgumentOutOfRangeException.
            int itemIndex = List.IndexOf(item);

            // Remove the specified item object
            List.RemoveAt(itemIndex);

            // Reset the item index
            item.Index = -1;
        }

        // Get item index
        // item - item object
        // Return item index
        public int IndexOf(UIPaneItem item)
        {
            if (!List.Contains(item))
            {
                return -1;
            }

            return List.IndexOf(item);
        }
        #endregion
        #region Overridden CollectionBase methods

        // If all item in the collection are cleared
        protected override void OnClear()
        {
            // Resets the pane's selection before the items go, while they are still in the list to
            // unhook.
            m_XPPane.SelectedIndex = -1;

            // For each item in the collection
            foreach (Object item in this)
            {
                // Unhook the item resize event from the handler
                ((UIPaneItem)item).Resize -= new EventHandler(item_Resize);
            }

            base.OnClear();
        }

        // If clear operation was completed
        protected override void OnClearComplete()
        {
            // Update owner pane items
            XPPane.ClearItems();

            // Run the base OnClearComplete method
            base.OnClearComplete();
        }

        // If a item has been added to collection
        // index - position's index
        // value - item object
        protected override void OnInsertComplete(int index, Object value)
        {
            UIPaneItem item = value as UIPaneItem;

            // Hook the item resize event to the handler
            item.Resize += new EventHandler(item_Resize);

            // Inform the owner pane about new item
            XPPane.AddItem(item);

            base.OnInsertComplete(index, value);
        }

        // If a item has been removed from the collection
        // index - position's index
        // value - item object
        protected override void OnRemoveComplete(int index, Object value)
        {
            // OnClear has already unhooked the items when a clear happens, so this handler covers
            // single removals.
            UIPaneItem item = value as UIPaneItem;

            // Unhook the item resize event from the handler
            item.Resize -= new EventHandler(item_Resize);

            // Inform the owner pane about removed item
            XPPane.RemoveItem(item);

            base.OnRemoveComplete(index, value);
        }
        #endregion
        #region Item event's handlers

        // Occurs when item has been changed is size
        private void item_Resize(object sender, EventArgs e)
        {
            // Checked for null so that a resize with no subscribers does nothing.
            if (ItemResize != null)
            {
                ItemResize(sender, e);
            }
        }
        #endregion
    }
    //------------------------------------------------------------------------
}
