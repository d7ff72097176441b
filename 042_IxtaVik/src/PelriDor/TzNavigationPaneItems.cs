/*
 * Holds a pane's items and keeps the pane in step with them. An insert hands the item its owner,
 * hooks its Resize and adds it as a child control, and a removal undoes all three. Clearing calls
 * the pane's ClearItems. Any item resize is re-raised as ItemResize, which the pane's layout
 * control listens to.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelriDor
{
	/// <summary>
	/// Description of TzNavigationPaneItems.
	/// </summary>
	public class TzNavigationPaneItems : System.Collections.CollectionBase
	{
		private TzNavigationPane m_TzNavigationPane;
		public event EventHandler ItemResize;
		
		#region Properties
		public TzNavigationPane TzNavigationPane {
			get { return m_TzNavigationPane; }
			set { m_TzNavigationPane = value; }
		}

		public TzNavigationPaneItem this[int index] {
			get { return List[index] as TzNavigationPaneItem; }
			set { List[index] = value; }
		}
		#endregion
		#region Constructors

		public TzNavigationPaneItems()
		{
		}
		#endregion
		#region Methods
		public void Add(TzNavigationPaneItem item)
		{
			// Index records the list position returned by Add, and Remove sets it back to -1.
			item.Index = List.Add(item);
		}

		public void Remove(TzNavigationPaneItem item)
		{
			int i = List.IndexOf(item);
			List.RemoveAt(i);
			item.Index = -1;
		}

		public int IndexOf(TzNavigationPaneItem item)
		{
			if (!List.Contains(item)) return -1;
			return List.IndexOf(item);
		}
		#endregion
		
		#region Overrides of inherited methods
		protected override void OnClearComplete()
		{
			TzNavigationPane.ClearItems();
			base.OnClearComplete ();
		}
		
		protected override void OnInsertComplete(int index, object value)
		{
			// TzNavigationPane must be set before any insert, since the pane is dereferenced here.
			TzNavigationPaneItem item = value as TzNavigationPaneItem;
			item.TzNavigationPane = TzNavigationPane;
			item.Resize += new EventHandler(item_Resize);
			TzNavigationPane.AddItem(item);
			base.OnInsertComplete (index, value);
		}

		protected override void OnRemoveComplete(int index, object value)
		{
			TzNavigationPaneItem item = value as TzNavigationPaneItem;
			item.Resize -= new EventHandler(item_Resize);
			item.TzNavigationPane = null;
			TzNavigationPane.RemoveItem(item);
			base.OnRemoveComplete (index, value);
		}
		#endregion
		
		#region Events
		private void item_Resize(object sender, EventArgs e)
		{
			// Passes the original item as the sender to ItemResize listeners.
			if (ItemResize != null) ItemResize(sender,e);
		}
		#endregion
	}
}
