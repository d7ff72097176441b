/*
 * Hosts a single TzTabControl that fills the user control and forwards page handling to its
 * TabPages collection: adding, removing, counting, finding and enumerating pages. Pages are
 * TzTabInfoPage instances. NewPage only builds a page, so the caller must pass it to AddPage for
 * it to appear. The constructor runs InitializeComponent before InitControl, so the inner control
 * is created after the designer has set the outer size.
 */
using System.Collections;
using System.Windows.Forms;

namespace PelriDor
{
	/// <summary>
	/// TzTabInfo extends UserControl
	/// </summary>
	public class TzTabInfo : UserControl
	{
		private TzTabControl m_TabControl;

		public TzTabInfo()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			InitControl();
		}

		public TabControl.TabPageCollection Pages
		{
			get { return m_TabControl.TabPages; }
		}

		public TzTabPage SelectedPage
		{
			get { return m_TabControl.SelectedTab as TzTabPage; }
		}

		/// <summary>
		/// Hides the base property so that a menu set here is also attached to the inner tab
		/// control. That control covers the whole surface and would otherwise take right-clicks
		/// without a menu.
		/// </summary>
		public new ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return base.ContextMenuStrip;
			}
			set
			{
				base.ContextMenuStrip = value;
				m_TabControl.ContextMenuStrip = value;
			}
		}

		private void InitControl()
		{
			SuspendLayout();

			m_TabControl = new TzTabControl();
			m_TabControl.Name = "TabControl";
			m_TabControl.Dock = DockStyle.Fill;
			m_TabControl.Location = new System.Drawing.Point(0, 0);
			m_TabControl.Size = this.Size;
			Controls.Add(m_TabControl);
			m_TabControl.BringToFront();

			ResumeLayout(false);
		}

		private void DoneControl()
		{
		}

		public TzTabInfoPage NewPage()
		{
			TzTabInfoPage page = new TzTabInfoPage();
			return page;
		}

		public void AddPage(TzTabInfoPage page)
		{
			m_TabControl.TabPages.Add(page);
		}

		public void RemovePage(TzTabInfoPage page)
		{
			m_TabControl.TabPages.Remove(page);
		}

		public void RemovePageAt(int index)
		{
			m_TabControl.TabPages.RemoveAt(index);
		}

		public void ClearPages()
		{
			m_TabControl.TabPages.Clear();
		}

		public int CountPages
		{
			get { return m_TabControl.TabPages.Count; }
		}

		/// <summary>
		/// Compares each page's Tag with value by reference, since both are typed object. The first
		/// match is returned, and null is returned when nothing matches.
		/// </summary>
		public TzTabInfoPage GetPage(object value)
		{
			foreach (TzTabInfoPage page in m_TabControl.TabPages)
			{
				if (page.Tag == value)
				{
					return page;
				}
			}
			return null;
		}

		/// <summary>
		/// An index outside 0 to Count - 1 yields null. For example, with three pages, index 3
		/// gives null.
		/// </summary>
		public TzTabInfoPage GetPage(int index)
		{
			int max_index = m_TabControl.TabPages.Count - 1;
			if (index >= 0 && index <= max_index)
			{
				return m_TabControl.TabPages[index] as TzTabInfoPage;
			}
			return null;
		}

		public IEnumerator GetPageEnumerator()
		{
			return m_TabControl.TabPages.GetEnumerator();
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

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// TzTabInfo
			// 
			this.Name = "TzTabInfo";
			this.Size = new System.Drawing.Size(880, 568);
		}
		#endregion
	}
}
