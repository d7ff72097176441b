/*
 * Extends a tree view that exposes its root nodes through a TzTreeNodeCollection, adds the
 * horizontal scroll bar style whenever its handle is created, and raises NodeSelected after each
 * selection. On disposal it disposes the root-level TzTreeNode items and the timer.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace PelriDor
{
	public class TzTreeView : TreeView
	{
		private TzTreeNodeCollection m_Nodes;
		private Timer timer;

		[Browsable(false),
		DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public new TzTreeNodeCollection Nodes
		{
			get { return m_Nodes; }
		}

		public TzTreeView()
		{
			InitControl();
			InitializeComponent();
		}

		private void InitControl()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			m_Nodes = new TzTreeNodeCollection(base.Nodes);
			timer = new Timer();
			timer.Interval = 50;
		}

		private void DoneControl()
		{
			foreach (TreeNode node in m_Nodes)
			{
				if (node is TzTreeNode)
				{
					(node as TzTreeNode).Dispose();
				}
			}
			if (timer != null)
			{
				timer.Dispose();
				timer = null;
			}
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams handleParam = base.CreateParams;
				// WS_HSCROLL
				handleParam.Style |= 0x00100000;
				return handleParam;
			}
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (NodeSelected != null)
			{
				// A new argument object is built from SelectedNode, so handlers receive the node
				// but not the original selection action.
				NodeSelected(this, new TreeViewEventArgs(SelectedNode));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				DoneControl();
			}

			// call the base class
			base.Dispose(disposing);
		}

		public event TreeViewEventHandler NodeSelected;

		private void timer_Tick(object sender, EventArgs e)
		{
			// Detaches itself and stops the timer first, so each subscription raises NodeSelected
			// at most once.
			timer.Tick -= new EventHandler(timer_Tick);
			timer.Stop();
			if (NodeSelected != null)
			{
				NodeSelected(this, new TreeViewEventArgs(SelectedNode));
			}
		}

		private void InitializeComponent()
		{
		}
	}
}
