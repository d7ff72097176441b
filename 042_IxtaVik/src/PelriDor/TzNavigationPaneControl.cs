/*
 * Lays out and paints the area behind a navigation pane's items. UpdateControl stacks every item
 * top to bottom with a border gap, sizes this control to fit, rebuilds a horizontal gradient brush
 * for its bounds and repaints. It reruns on its own resize, on any item's resize relayed through
 * the collection's ItemResize event, and on border width changes. It also reruns when UISchema
 * raises SchemaChanged, which reloads the border width as well.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace PelriDor
{
	/// <summary>
	/// Summary description for TzNavigationPaneControl.
	/// </summary>
	public class TzNavigationPaneControl : System.Windows.Forms.UserControl
	{
		#region Fields
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		private TzNavigationPane m_TzNavigationPane;

		private int m_borderWidth = 5;

		private LinearGradientBrush m_brush;
		private Rectangle m_rect;
		#endregion

		#region Properties
		public TzNavigationPane TzNavigationPane {
			get { return m_TzNavigationPane; }
			set { m_TzNavigationPane = value; }
		}

		public int BorderWidth {
			get { return m_borderWidth; }
			set { 
				m_borderWidth = value;
				UpdateControl();
			}
		}
		#endregion

		#region Constructors
		public TzNavigationPaneControl()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			InitControl();
		}

		public TzNavigationPaneControl(TzNavigationPane xpPane)
		{
			// The pane must be assigned before InitControl, which reaches the pane's Items
			// collection to subscribe and to lay the items out.
			TzNavigationPane = xpPane;
			// Required for Windows Form Designer support
			InitializeComponent();
			InitControl();
		}
		#endregion

		#region Methods

		internal void UpdateControl()
		{
			ResizeContainer();
			CreateBrush();
			Invalidate();
		}

		private void InitControl()
		{
			SetStyle(ControlStyles.UserPaint|ControlStyles.AllPaintingInWmPaint|ControlStyles.DoubleBuffer,true);
			TzNavigationPane.Items.ItemResize += new EventHandler(Items_ItemResize);
			UISchema.SchemaChanged += new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
			ApplySchema();
		}

		private void ApplySchema()
		{
			m_borderWidth = UISchema.Current.NavigationPaneBorderWidth;
			UpdateControl();
		}

		private void ResizeContainer()
		{
			SuspendLayout();
			// Works in two passes. The first sums the heights to decide whether the pane will
			// scroll, and the second places the items, narrowed by the scroll bar width when it
			// will. Example: border 5 with items 20 and 70 high gives 5+25+75 = 105. In a pane 100
			// high the bar width is subtracted, and the items land at y 5 and 30.
			int vertivalScrollWidth = 0;
			int totalHeight = m_borderWidth;
			foreach (TzNavigationPaneItem item in TzNavigationPane.Items) {
				totalHeight += item.Height + m_borderWidth;
			}
			if ((totalHeight) > TzNavigationPane.ClientSize.Height) {
				vertivalScrollWidth = SystemInformation.VerticalScrollBarWidth;
			}
			totalHeight = m_borderWidth;
			foreach (TzNavigationPaneItem item in TzNavigationPane.Items) {
				item.Location = new Point(m_borderWidth,totalHeight);
				item.Width = TzNavigationPane.ClientSize.Width-(2*m_borderWidth)-vertivalScrollWidth;
				totalHeight += item.Height + m_borderWidth;
			}
			Height = totalHeight;
			// Setting Height and Width can raise OnResize and rerun UpdateControl. WinForms raises
			// it only when the size actually changes, so the rerun settles.
			Width = TzNavigationPane.ClientSize.Width-vertivalScrollWidth-2;
			ResumeLayout(false);
			// Taken after layout so the brush and the background fill cover the final size.
			m_rect = new Rectangle(0,0,Width,Height);
		}

		private void CreateBrush()
		{
			if (m_brush != null) {
				m_brush.Dispose();
				m_brush = null;
			}
			// A zero width or height leaves no brush. OnPaintBackground checks the same rectangle
			// and falls back to the default background.
			if (m_rect.Width > 0 && m_rect.Height > 0) {
				m_brush = new LinearGradientBrush(m_rect,UISchema.Current.NavigationPaneBackColorOne,UISchema.Current.NavigationPaneBackColorTwo,LinearGradientMode.Horizontal);
			}
		}
		#endregion

		#region Overrides of inherited methods
		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			UpdateControl();
		}
		
		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			if (m_rect.Width > 0 && m_rect.Height > 0) {
				pevent.Graphics.FillRectangle(m_brush,m_rect);
			} else {
				base.OnPaintBackground (pevent);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if (m_brush != null) {
					m_brush.Dispose();
					m_brush = null;
				}
				TzNavigationPane.Items.ItemResize -= new EventHandler(Items_ItemResize);
				UISchema.SchemaChanged -= new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Events
		private void UISchema_SchemaChanged()
		{
			ApplySchema();
		}

		private void Items_ItemResize(object sender, EventArgs e)
		{
			UpdateControl();
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
