/*
 * Hosts a vertical stack of collapsible items. A scrolling panel fills the control and holds a
 * TzNavigationPaneControl, which lays the items out, while the TzNavigationPaneItems collection
 * calls back into AddItem, RemoveItem and ClearItems to keep the child controls in step. Selection
 * is tracked here by index, and changing it flips the items' Selected flags and raises
 * SelectedIndexChanged. The isKeySender flag is shared with the items so that focus moves made by
 * keys can select an item.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelriDor
{
	/// <summary>
	/// Summary description for TzNavigationPane.
	/// </summary>
	public class TzNavigationPane : System.Windows.Forms.UserControl
	{
		#region Fields
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		private System.Windows.Forms.Panel panel_Container;

		private TzNavigationPaneControl pane_Control;

		private TzNavigationPaneItems m_items;
		/// <summary>
		/// -1 means no selection, and SelectedItem returns null for any index outside the item
		/// range.
		/// </summary>
		private int m_selectedIndex = -1;
		private bool m_autoOpen = true;
		private bool m_autoClose;
		/// <summary>
		/// Set on every command key. An item's OnEnter clears it after selecting itself, and clicks
		/// on an item's child controls are ignored while it is set.
		/// </summary>
		internal bool isKeySender;
		#endregion
		
		#region Events
		public event EventHandler SelectedIndexChanged;
		#endregion
		
		#region Properties
		public bool AutoOpen {
			get { return m_autoOpen; }
			set { m_autoOpen = value; }
		}

		public bool AutoClose {
			get { return m_autoClose; }
			set { m_autoClose = value; }
		}

		public int BorderWidth {
			get { return pane_Control.BorderWidth; }
			set { pane_Control.BorderWidth = value; }
		}

		public int SelectedIndex {
			get { return m_selectedIndex; }
			set {
				// Order matters: the old item is deselected before the index moves, so with
				// AutoClose it closes. Then the new one is selected, opening it with AutoOpen, and
				// only then does the event fire. Example: going from 0 to 2 clears item 0, then
				// sets item 2.
				if (m_selectedIndex != value) {
					if (SelectedItem != null) SelectedItem.Selected = false;
					m_selectedIndex = value;
					if (SelectedItem != null) SelectedItem.Selected = true;
					OnSelectedIndexChanged();
				}
			}
		}

		public TzNavigationPaneItem SelectedItem {
			get {
				if (SelectedIndex >= 0 && SelectedIndex < Items.Count) return Items[SelectedIndex];
				return null;
			}
			set {
				// An item not in the collection gives -1, which clears the selection.
				int i = Items.IndexOf(value);
				if (m_selectedIndex != i) SelectedIndex = i;
			}
		}

		public TzNavigationPaneItems Items {
			get { return m_items; }
		}
		#endregion

		#region Constructor
		public TzNavigationPane(){
			// Required for Windows Form Designer support
			InitializeComponent();
			InitControl();
		}
		#endregion

		#region Methods
		private void InitControl()
		{
			// The collection must exist before the inner control is built, because that control's
			// InitControl subscribes to Items.ItemResize.
			m_items = new TzNavigationPaneItems();
			m_items.TzNavigationPane = this;
			
			panel_Container = new Panel();
			panel_Container.Name = "panel_Container";
			panel_Container.Location = Point.Empty;
			panel_Container.Size = Size;
			panel_Container.Dock = DockStyle.Fill;
			panel_Container.AutoScroll = true;
			
			pane_Control = new TzNavigationPaneControl(this);
			pane_Control.Name = "pane_Control";
			pane_Control.Location = Point.Empty;
			pane_Control.Size = new Size(panel_Container.ClientSize.Width,0);
			
			panel_Container.Controls.Add(pane_Control);
			Controls.Add(panel_Container);
		}

		internal void ClearItems()
		{
			this.pane_Control.Controls.Clear();
			foreach (TzNavigationPaneItem item in m_items) {
				if (item != null) item.Dispose();
			}
			pane_Control.UpdateControl();
		}

		internal void AddItem(TzNavigationPaneItem item)
		{
			this.pane_Control.Controls.Add(item);
			pane_Control.UpdateControl();
		}

		internal void RemoveItem(TzNavigationPaneItem item)
		{
			this.pane_Control.Controls.Remove(item);
			pane_Control.UpdateControl();
		}

		private void OnSelectedIndexChanged()
		{
			if (SelectedIndexChanged != null) SelectedIndexChanged(this,EventArgs.Empty);
		}
		#endregion

		#region Overrides
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			isKeySender = true;
			return base.ProcessCmdKey(ref msg, keyData);
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			// Changing the inner control's width raises its own OnResize, which restacks the items
			// to the new width.
			pane_Control.Width = panel_Container.ClientSize.Width;
		}
		
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				ClearItems();
				if (pane_Control != null) {
					pane_Control.Dispose();
					pane_Control = null;
				}
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// TzNavigationPane
			// 
			this.Name = "TzNavigationPane";
		}
		#endregion
	}
}
