/*
 * Draws one collapsible section of a navigation pane: a gradient header with a caption and, when
 * opened, a body that stacks its child controls full width below the header. Clicking the header
 * selects the item through its owning pane or, if it is already selected, toggles it open or
 * closed. Keyboard entry and clicks on child controls also select it. Changes in size, schema,
 * open state or children rerun ResizeControl, and the new Height raises Resize, which the
 * collection relays so the pane restacks all items. The owning pane is set when the item is
 * inserted into a pane's Items.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using IxtaVik;

namespace PelriDor
{
	public class TzNavigationPaneItem : System.Windows.Forms.UserControl
	{
		#region Fields
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components;

		private TzNavigationPane m_TzNavigationPane;

		/// <summary>
		/// These are the header brushes for the normal, hovered and selected states. All three are
		/// rebuilt together in CreateBrush for the current header rectangle.
		/// </summary>
		private LinearGradientBrush m_brushHeader;
		private LinearGradientBrush m_brushSelectedHeader;
		private LinearGradientBrush m_brushCapturedHeader;
		private SolidBrush m_brushPane;
		private Color m_colorPane;

		private Rectangle m_rectHeader;
		private Rectangle m_rectPane;
		private Rectangle m_rectCaption;
		private StringFormat m_formatCaption;

		private TzLocalizationString m_Text;

		/// <summary>
		/// Caption is the string painted in the header. The header height and border width defaults
		/// here are replaced by UISchema values in ApplySchema.
		/// </summary>
		private string m_caption = "";
		private int m_index = -1;
		private int m_headerHeight = 20;
		private int m_borderWidth = 5;
		private int m_minimumHeight = 50;
		private bool m_isOpened = true;
		private bool m_selected;
		private bool m_captured;
		#endregion

		#region Properties
		public TzNavigationPane TzNavigationPane {
			get { return m_TzNavigationPane; }
			set { m_TzNavigationPane = value; }
		}

		public int CaptionID {
			set { m_Text.LocalizationID = value; }
		}

		public string Caption {
			get { return m_caption; }
			set {
				m_caption = value;
				Invalidate();
			}
		}

		public int Index {
			get { return m_index; }
			set { m_index = value; }
		}

		public bool Opened {
			get { return m_isOpened; }
			set {
				if (m_isOpened != value) {
					m_isOpened = value;
					UpdateControl();
				}
			}
		}

		public int ControlWidth {
			get { return Width - 2 * m_borderWidth; }
		}

		public int MinimumHeight {
			get { return m_minimumHeight; }
			set { m_minimumHeight = value; }
		}

		public bool Selected {
			get { return m_selected; }
			set {
				if (m_selected != value) {
					m_selected = value;
					if (value) {
						// Selecting opens the item when the pane's AutoOpen is set, and
						// deselecting closes it when AutoClose is set. Only the header is
						// repainted, because its colour depends on selection.
						if (TzNavigationPane.AutoOpen) Opened = true;
					} else if (TzNavigationPane.AutoClose) {
						Opened = false;
					}
					Invalidate(m_rectHeader);
				}
			}
		}

		public bool Captured {
			get { return m_captured; }
			set {
				if (m_captured != value) {
					m_captured = value;
					Invalidate(m_rectHeader);
					// Tracks hover over the header, and the hand cursor marks the header as
					// clickable.
					if (m_captured) {
						Cursor = Cursors.Hand;
					} else {
						Cursor = Cursors.Default;
					}
				}
			}
		}
		#endregion

		#region Constructor
		public TzNavigationPaneItem()
		{
			// Required for Windows Form Designer support
			InitializeComponent();
			InitControl();
		}
		#endregion

		#region Methods
		private void InitControl()
		{
			SetStyle(ControlStyles.UserPaint|ControlStyles.AllPaintingInWmPaint|ControlStyles.DoubleBuffer,true);
			m_formatCaption = new StringFormat();
			m_formatCaption.Alignment = StringAlignment.Near;
			m_formatCaption.LineAlignment = StringAlignment.Center;
			m_formatCaption.FormatFlags = StringFormatFlags.NoWrap;
			m_formatCaption.Trimming = StringTrimming.EllipsisCharacter;
			UISchema.SchemaChanged += new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
			// ApplySchema runs during construction, so brushes and layout exist before the first
			// paint.
			ApplySchema();
			m_Text = new TzLocalizationString(Caption);
			m_Text.LocalizeString += new TzLocalizeStringEventHandler(Text_LocalizeString);
			m_Text.UpdateBoundsRequired += new TzLocalizeStringEventHandler(Text_UpdateBoundsRequired);
			UpdateControl();
		}

		private void DoneControl()
		{
			if (m_formatCaption != null) {
				m_formatCaption.Dispose();
				m_formatCaption = null;
			}
			if (m_Text != null) {
				m_Text.LocalizeString -= new TzLocalizeStringEventHandler(Text_LocalizeString);
				m_Text.UpdateBoundsRequired -= new TzLocalizeStringEventHandler(Text_UpdateBoundsRequired);
				m_Text.Dispose();
				m_Text = null;
			}
			UISchema.SchemaChanged -= new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
			if (m_brushHeader != null) {
				m_brushHeader.Dispose();
				m_brushHeader = null;
			}
			if (m_brushSelectedHeader != null) {
				m_brushSelectedHeader.Dispose();
				m_brushSelectedHeader = null;
			}
			if (m_brushCapturedHeader != null) {
				m_brushCapturedHeader.Dispose();
				m_brushCapturedHeader = null;
			}
			if (m_brushPane != null) {
				m_brushPane.Dispose();
				m_brushPane = null;
			}
			if (components != null) 
			{
				components.Dispose();
				components = null;
			}
		}

		private void UpdateControl()
		{
			// Skipped at zero width or height, which avoids building gradient brushes from an
			// empty header rectangle.
			if (Width > 0 && Height > 0) {
				ResizeControl();
				CreateBrush();
				Invalidate();
			}
		}

		private void ApplySchema()
		{
			m_borderWidth = UISchema.Current.NavigationPaneItemBorderWidth;
			m_headerHeight = UISchema.Current.NavigationPaneItemHeaderHeight;
			UpdateControl();
		}

		private void CreateBrush()
		{
			if (m_brushHeader != null) m_brushHeader.Dispose();
			m_brushHeader = new LinearGradientBrush(m_rectHeader,UISchema.Current.NavigationPaneItemLostColorOne,UISchema.Current.NavigationPaneItemLostColorTwo,LinearGradientMode.Horizontal);
			if (m_brushCapturedHeader != null) m_brushCapturedHeader.Dispose();
			m_brushCapturedHeader = new LinearGradientBrush(m_rectHeader,UISchema.Current.NavigationPaneItemGotColorOne,UISchema.Current.NavigationPaneItemGotColorTwo,LinearGradientMode.Horizontal);
			if (m_brushSelectedHeader != null) m_brushSelectedHeader.Dispose();
			m_brushSelectedHeader = new LinearGradientBrush(m_rectHeader,UISchema.Current.NavigationPaneItemSelectedColorOne,UISchema.Current.NavigationPaneItemSelectedColorTwo,LinearGradientMode.Horizontal);
			m_colorPane = UISchema.Current.NavigationPaneItemBackColor;
			if (m_brushPane != null) m_brushPane.Dispose();
			m_brushPane = new SolidBrush(m_colorPane);
		}

		private void ResizeControl()
		{
			SuspendLayout();
			// The caption rectangle is inset 4 pixels on each side of the header.
			m_rectHeader = new Rectangle(new Point(0,0),new Size(Width,m_headerHeight));
			m_rectCaption = new Rectangle(new Point(4,0),new Size(Width-8,m_headerHeight));
			if (Controls.Count > 0) {
				if (Opened) {
					// Opened with children: each child is undocked and placed under the previous
					// one at the border inset. Example: header 20 and border 5, with children 30
					// and 40 high, put the children at y 25 and 55. Top ends at 95, the pane
					// height is 95-20+5 = 80, and Height becomes 100.
					int top = m_headerHeight + m_borderWidth;
					int controlWidth = Width - 2*m_borderWidth;
					foreach (Control control in Controls) {
						control.BackColor = m_colorPane;
						control.Visible = true;
						control.Dock = DockStyle.None;
						control.Location = new Point(m_borderWidth,top);
						control.Width = controlWidth;
						top += control.Height;
					}
					int paneHeight = top - m_headerHeight + m_borderWidth;
					m_rectPane = new Rectangle(new Point(0,m_headerHeight),new Size(Width,paneHeight));
					Height = m_headerHeight + m_rectPane.Height;
				} else {
					// Closed: the children are hidden and the item shrinks to its header alone.
					foreach (Control control in Controls) {
						control.Visible = false;
					}
					m_rectPane = Rectangle.Empty;
					Height = m_headerHeight;
				}
			} else if (Opened) {
				// Opened with no children reserves MinimumHeight for the body, 50 by default, so
				// the header sits above an empty pane.
				m_rectPane = new Rectangle(new Point(0,m_headerHeight),new Size(Width,MinimumHeight));
				Height = m_headerHeight + m_rectPane.Height;
			} else {
				m_rectPane = Rectangle.Empty;
				Height = m_headerHeight;
			}
			CreateRegion();
			ResumeLayout(false);
		}

		private void CreateRegion()
		{
			// Clips the control to its bounds, with the two top corners rounded on a 4 by 4 arc
			// and square bottom corners. Width and Height are reduced by one so the path ends on
			// the last pixel.
			GraphicsPath path = new GraphicsPath();
			int x = 0;
			int y = 0;
			int width = Width-1;
			int height = Height-1;
			int radius = 2;
			path.AddArc(x,y,radius*2,radius*2,180,90);
			path.AddLine(x+radius,y,x+width-radius*2,y);
			path.AddArc(x+width-radius*2-1,y,radius*2,radius*2,270,90);
			path.AddLine(x+width,y+radius,x+width,y+height);
			path.AddLine(x+width,y+height,x,y+height);
			path.AddLine(x,y+height,x,y+radius);
			path.CloseFigure();
			Region = new Region(path);
		}
		#endregion

		#region Overrides of inherited methods
		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			// Only a focus change caused by a command key selects the item here. The flag is then
			// cleared so that later clicks on children select again.
			if (TzNavigationPane.isKeySender && !Selected) {
				TzNavigationPane.SelectedItem = this;
				TzNavigationPane.isKeySender = false;
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			UpdateControl();
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			Captured = false;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			Point point = new Point(e.X,e.Y);
			if (m_rectHeader.Contains(point)) {
				Captured = true;
			} else {
				Captured = false;
			}
			base.OnMouseMove(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			Point point = new Point(e.X,e.Y);
			// A left click in the header selects an unselected item through the pane, so
			// SelectedIndex and its event stay in step. Clicking the selected item toggles Opened
			// instead.
			if (e.Button == MouseButtons.Left && m_rectHeader.Contains(point)) {
				if (!Selected) {
					TzNavigationPane.SelectedItem = this;
				} else {
					Opened = !Opened;
				}
			}
			base.OnMouseDown(e);
		}

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			// Clicking any child selects the item, and the handler is removed again in
			// OnControlRemoved.
			e.Control.Click += new EventHandler(Control_Click);
			ResizeControl();
		}

		protected override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
			e.Control.Click -= new EventHandler(Control_Click);
			ResizeControl();
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			// Paints into an offscreen bitmap and copies it in one call. Selected takes priority
			// over Captured when picking the header brush.
			Bitmap bitmap = new Bitmap(Width,Height);
			Graphics g = Graphics.FromImage(bitmap);
			if (Selected) {
				g.FillRectangle(m_brushSelectedHeader,m_rectHeader);
			} else if (Captured) {
				g.FillRectangle(m_brushCapturedHeader,m_rectHeader);
			} else {
				g.FillRectangle(m_brushHeader,m_rectHeader);
			}
			if (!m_rectPane.IsEmpty) {
				g.FillRectangle(m_brushPane,m_rectPane);
			}
			// The caption is drawn in black with no wrapping, trimmed with an ellipsis when it
			// overflows.
			g.DrawString(m_caption,UISchema.Current.NavigationPaneItemFont,Brushes.Black,m_rectCaption,m_formatCaption);
			pevent.Graphics.DrawImageUnscaled(bitmap,0,0);
			g.Dispose();
			bitmap.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				DoneControl();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Events
		private void UISchema_SchemaChanged()
		{
			ApplySchema();
		}

		private void Control_Click(object sender, EventArgs e)
		{
			// Ignored while a key-driven focus change is pending, since OnEnter handles that case
			// instead.
			if (!TzNavigationPane.isKeySender && !Selected) {
				TzNavigationPane.SelectedItem = this;
			}
		}

		void Text_LocalizeString(object sender, TzLocalizeEventArgs args)
		{
			// Queued to the UI thread when raised from another thread, so in that case the
			// assignment happens later.
			if (InvokeRequired) {
				BeginInvoke(new MethodInvoker(
					delegate { Text = args.Text; }
				));
			} else {
				Text = args.Text;
			}
		}

		void Text_UpdateBoundsRequired(object sender, TzLocalizeEventArgs args)
		{
			// Reports the caption rectangle in screen coordinates.
			args.Bounds = new Rectangle(PointToScreen(m_rectCaption.Location),m_rectCaption.Size);
		}
		#endregion

		#region Component Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
		#endregion
	}
}
