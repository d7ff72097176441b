/*
 * A Windows Forms control that stacks a header, a content pane and a bottom area of navigation
 * buttons, which it paints itself from OnPaintBackground. Each button is either large, a
 * full-width row stacked below a splitter, or small, an icon packed leftward along the toolbar
 * row. ReCalculate demotes large buttons until the content pane keeps at least 60 pixels, then
 * ResizeItems places every button. Selecting a button raises OnButtonPressed, which may cancel,
 * then moves that button's items into the parent UI's item list. Mouse handlers drive hover focus,
 * a splitter drag that promotes or demotes buttons, a special button whose menu lists hidden
 * buttons, and drag-and-drop reordering.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ZALNOLIA.Obbenix;
using System.Drawing.Drawing2D;
using System.Collections.Generic;
using IxtaVik;
using ObbenixBasic;

namespace PelriDor
{
	public class UINavigationPane : Control
	{
		#region Fields
		private Container components;
		private UI m_Parent;
		private UIHeaderPane m_Header;
		private UIPane m_Pane;
		private ToolTip toolTip;
		/// <summary>
		/// Guards BeginUpdate/EndUpdate: suspension and relayout depend on whether it reports
		/// unlocked, and OnPaintBackground draws nothing while it is locked.
		/// </summary>
		private TzEventLocker m_UpdateLocker = new TzEventLocker(true);

		private bool isDisposed = false;
		private UINavigationBarButtonCollection m_Buttons;
		/// <summary>
		/// Extra small button at the right end of the toolbar row. It is kept outside m_Buttons,
		/// and FocusedIndex uses the value CountButtons to stand for it.
		/// </summary>
		private UINavigationBarButton m_SpecButton;
		/// <summary>
		/// Set by a left press on a visible button; OnMouseMove starts a drag once the cursor is
		/// more than 5 pixels from dragPoint.
		/// </summary>
		private UINavigationBarButton dragButton;
		private System.Drawing.Point dragPoint = System.Drawing.Point.Empty;
		/// <summary>
		/// Area under the content pane holding the splitter, the large rows and the toolbar.
		/// ReCalculate sets it; ResizeItems and painting derive positions from it.
		/// </summary>
		private Rectangle m_Rect;
		/// <summary>
		/// Recomputed on each background paint. Mouse hit-testing reads these cached values, so
		/// they follow layout only after the next paint.
		/// </summary>
		private Rectangle m_SplitterRect;
		private Rectangle m_ToolbarRect;
		private bool m_SplitterActive = false;
		/// <summary>
		/// -1 means no button is selected.
		/// </summary>
		private int m_SelectedIndex = -1;
		/// <summary>
		/// Screen Y values for the splitter drag; m_OldCoordY advances only once the distance
		/// reaches one button height.
		/// </summary>
		private int m_NewCoordY;
		private int m_OldCoordY;
		/// <summary>
		/// -1 means none, 0..CountButtons-1 a regular button, and CountButtons the special button.
		/// </summary>
		private int m_FocusedIndex = -1;
		private int m_HeightSmallButton = 32;
		private int m_WidthSmallButton = 22;
		/// <summary>
		/// Held only while ResizeItems repositions buttons, so AllowUpdate reports false during
		/// that time.
		/// </summary>
		private TzEventLocker m_LockUpdate = new TzEventLocker(true);
		private Bitmap m_SpecBitmap;
		private TzContextMenuStrip m_SpecMenu;
		#endregion

		#region Constructions
		/// <summary>
		/// Without a given parent, a new UI is created so the pane and the selection code have a
		/// parent to work with.
		/// </summary>
		public UINavigationPane()
		{
			m_Parent = new UI();
			InitControl();
			InitializeComponent();
		}

		public UINavigationPane(UI parent)
		{
			m_Parent = parent;
			InitControl();
			InitializeComponent();
		}
		#endregion

		#region Properties
		public string Caption
		{
			get { return m_Header.Caption; }
			set { m_Header.Caption = value; }
		}

		public int CaptionID
		{
			get { return m_Header.CaptionID; }
			set { m_Header.CaptionID = value; }
		}

		public ToolTip Tooltip
		{
			get { return toolTip; }
		}

		public UIPane Pane
		{
			get { return m_Pane; }
		}

		public UIPaneItems Items
		{
			get { return m_Pane.Items; }
		}
		
		public UIPaneItem SelectedItem
		{
			get { return m_Pane.SelectedItem; }
			set { m_Pane.SelectedItem = value; }
		}

		public UI Parent
		{
			get { return m_Parent; }
		}

		public int CountButtons
		{
			get { return m_Buttons.Count; }
		}

		/// <summary>
		/// Scans from the end, so the last large button in collection order, the lowest row, is the
		/// first one demoted.
		/// </summary>
		private UINavigationBarButton LastVisibleButton
		{
			get
			{
				for (int i = m_Buttons.Count-1; i >= 0; i--)
				{
					UINavigationBarButton button = m_Buttons[i];
					if (button.Visible && button.State == UINavigationBarButtonState.Large)
						return button;
				}
				return null;
			}
		}
		
		/// <summary>
		/// Scans from the start, so the first small button is promoted first. E.g. with A large, B
		/// small and C small, one upward splitter step makes B large.
		/// </summary>
		private UINavigationBarButton LastInvisibleButton
		{
			get
			{
				for (int i = 0; i < m_Buttons.Count; i++)
				{
					UINavigationBarButton button = m_Buttons[i];
					if (button.Visible && button.State == UINavigationBarButtonState.Small)
						return button;
				}
				return null;
			}
		}
		
		public UINavigationBarButtonCollection Buttons
		{
			get { return m_Buttons; }
		}

		/// <summary>
		/// Includes buttons that ResizeItems marked Hidden; only Visible is checked.
		/// </summary>
		public List<UINavigationBarButton> ActiveButtons
		{
			get
			{
				List<UINavigationBarButton> result = new List<UINavigationBarButton>();
				foreach (UINavigationBarButton button in m_Buttons)
				{
					if (button.Visible)
						result.Add(button);
				}
				return result;
			}
		}
		
		/// <summary>
		/// Leaves out Hidden buttons, so CalculateHeight counts only the large rows that are laid
		/// out.
		/// </summary>
		public List<UINavigationBarButton> LargeButtons
		{
			get
			{
				List<UINavigationBarButton> result = new List<UINavigationBarButton>();
				foreach (UINavigationBarButton button in m_Buttons)
				{
					if (button.State == UINavigationBarButtonState.Large && button.Visible && !button.Hidden)
						result.Add(button);
				}
				return result;
			}
		}
		
		public int SelectedIndex
		{
			get { return m_SelectedIndex; }
			set 
			{
				if (m_SelectedIndex != value)
				{
					// Handlers see the target button, null when clearing, and may set Cancel to
					// leave the selection and items untouched.
					UINavigationButtonPressedEventArgs args = new UINavigationButtonPressedEventArgs();
					if (value != -1)
						args.Button = m_Buttons[value];
					if (OnButtonPressed != null)
						OnButtonPressed(this, args);
					if (args.Cancel)
						return;
					// prevLink becomes the new button only once it is reached. The finally block
					// hands it to the parent even if an item's InitPane or DonePane throws.
					ISpeedLink prevLink = null;
					try
					{
						// The parent's item list is emptied before the old button's items get
						// DonePane and before the new items are added.
						m_Parent.Items.Clear();
						int prev = m_SelectedIndex;
						m_SelectedIndex = value;
						// Skipped when the collection is empty.
						if (prev != -1 && this.CountButtons > 0)
						{
							UINavigationBarButton button = m_Buttons[prev];
							button.Selected = false;
							button.Focused = false;
							foreach (UIPaneItem item in button.Items)
								item.DonePane();
						}
						CaptionID = 0;
						Caption = "";
						if (value != -1)
						{
							m_Parent.DataPane.Clear();
							UINavigationBarButton button = m_Buttons[value];
							prevLink = button;
							button.Selected = true;
							Caption = button.Text;
							// Each item is added to the parent list and then initialised, in the
							// button's item order.
							foreach (UIPaneItem item in button.Items)
							{
								m_Parent.Items.Add(item);
								item.InitPane();
							}
						}
					}
					finally
					{
						m_Parent.SelectedLink = prevLink;
					}
				}
				else if (value == -1)
				{
					CaptionID = 0;
					Caption = "";
					m_Parent.SelectedLink = null;
				}
			}
		}
		
		public UINavigationBarButton SelectedButton
		{
			get 
			{
				if (SelectedIndex >= 0) 
					return Buttons[SelectedIndex];
				else 
					return null;
			}
			// Goes through SelectedIndex, so the event, the item swap and the caption update all
			// apply.
			set {SelectedIndex = Buttons.IndexOf(value);}
		}
		
		public int FocusedIndex
		{
			get { return m_FocusedIndex; }
			// Focus, tooltip and cursor leave the old index before they move to the new one. An
			// index outside 0..CountButtons, such as -1, only clears them and leaves the default
			// cursor.
			set 
			{
				if (m_FocusedIndex != value)
				{
					int prev = m_FocusedIndex;
					m_FocusedIndex = value;
					if (prev >= 0 && prev < this.CountButtons)
					{
						DelTooltip();
						m_Buttons[prev].Focused = false;
						this.Cursor = Cursors.Default;
					}
					else if (prev == this.CountButtons)
					{
						this.DelTooltip();
						m_SpecButton.Focused = false;
						this.Cursor = Cursors.Default;
					}
					if (value >= 0 && value  < this.CountButtons)
					{
						SetTooltip(m_Buttons[value].Tooltip);
						m_Buttons[value].Focused = true;
						this.Cursor = Cursors.Hand;
					}
					else if (value == this.CountButtons)
					{
						SetTooltip(m_SpecButton.Tooltip);
						m_SpecButton.Focused = true;
						this.Cursor = Cursors.Hand;
					}
				}
			}
		}

		public bool AllowUpdate
		{
			// Reports false while ResizeItems holds m_LockUpdate or when the control has no width
			// or height.
			get
			{
				if (this.m_LockUpdate.Unlocked && this.Height > 0 && this.Width > 0)
					return true;
				return false;
			}
		}
		#endregion

		#region Events
		public event UINavigationButtonPressedEventHandler OnButtonPressed;
		#endregion

		#region Methods
		#region Init & Done methods
		private void InitControl()
		{
			Name = "UINavigationPane";
			AllowDrop = true;
			this.TabStop = false;
			// Resizing does not repaint by itself. OnResize calls UpdateControl instead, and its
			// EndUpdate invalidates.
			SetStyle(ControlStyles.ResizeRedraw, false);
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			BackColor = UISchema.Current.BackgroundColor;

			toolTip = new ToolTip();
			m_Buttons = new UINavigationBarButtonCollection();
			m_Buttons.Parent = this;
			m_SpecMenu = new TzContextMenuStrip();
			m_SpecMenu.Name = "SpecMenu";
			m_SpecButton = new UINavigationBarButton();
			m_SpecButton.Name = "SpecButton";
			m_SpecButton.Parent = this;
			// Draws the special button's 16x16 small image with three pens. The Graphics is
			// disposed afterwards; the bitmap is kept in m_SpecBitmap.
			m_SpecBitmap = new Bitmap(16, 16);
			Graphics graph = Graphics.FromImage(m_SpecBitmap);
			using (Pen lightpen = new Pen(new SolidBrush(Color.FromArgb(164,191,226))),
					   darkpen = new Pen(new SolidBrush(Color.FromArgb(10,19,29))),
					   darkgreenpen = new Pen(new SolidBrush(Color.FromArgb(65,76,90))))
			{
				graph.DrawLine(lightpen, new Point(4,3), new Point(6,5));
				graph.DrawLine(lightpen, new Point(4,7), new Point(6,5));

				graph.DrawLine(darkpen, new Point(5,3), new Point(7,5));
				graph.DrawLine(darkpen, new Point(5,7), new Point(7,5));

				graph.DrawLine(darkgreenpen, new Point(6,3), new Point(8,5));
				graph.DrawLine(darkgreenpen, new Point(6,7), new Point(8,5));
		
				graph.DrawLine(lightpen, new Point(7,3), new Point(9,5));
				graph.DrawLine(lightpen, new Point(7,7), new Point(9,5));

				graph.DrawLine(darkpen, new Point(8,3), new Point(10,5));
				graph.DrawLine(darkpen, new Point(8,7), new Point(10,5));

				graph.DrawLine(darkgreenpen, new Point(9,3), new Point(11,5));
				graph.DrawLine(darkgreenpen, new Point(9,7), new Point(11,5));

				graph.DrawLine(lightpen, new Point(10,3), new Point(12,5));
				graph.DrawLine(lightpen, new Point(10,7), new Point(12,5));

				graph.DrawLine(lightpen, new Point(5,11), new Point(8,14));
				graph.DrawLine(lightpen, new Point(11,11), new Point(8,14));

				graph.DrawLine(darkpen, new Point(6,11), new Point(10,11));
				graph.DrawLine(darkpen, new Point(7,12), new Point(9,12));
				graph.DrawLine(darkpen, new Point(8,11), new Point(8,13));
			}
			graph.Dispose();
			m_SpecButton.ImageSmall = m_SpecBitmap;

			m_Header = new UIHeaderPane();
			m_Header.Name = "Header";
			m_Header.TabIndex = 0;

			m_Pane = new UIPane(m_Parent);
			m_Pane.Name = "Pane";
			m_Pane.TabIndex = 1;

			// Runs before any buttons exist, so ReCalculate's loop stops after one pass even if
			// the pane comes out short. OnResize lays the control out again later.
			ReCalculate();

			this.Controls.Add(m_Header);
			this.Controls.Add(m_Pane);

			UpdateControl();
			
			// A static event holds a reference to this control until DoneControl removes the
			// handler. Removal with a new delegate works because delegates compare by target and
			// method.
			UISchema.SchemaChanged += new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
		}

		/// <summary>
		/// isDisposed makes repeated calls return at once. The collection is cleared and detached
		/// from this control before its reference is dropped.
		/// </summary>
		private void DoneControl()
		{
			if (isDisposed)
				return;
			isDisposed = true;
			
			UISchema.SchemaChanged -= new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);

			if (toolTip != null)
			{
				toolTip.Dispose();
				toolTip = null;
			}

			if (m_Buttons != null)
			{
				m_Buttons.Clear();
				m_Buttons.Parent = null;
				m_Buttons = null;
			}

			if (this.m_SpecButton != null)
			{
				this.m_SpecButton.Dispose();
				this.m_SpecButton = null;
			}

			if (m_SpecMenu != null)
			{
				m_SpecMenu.Dispose();
				m_SpecMenu = null;
			}

			if (m_Header != null)
			{
				m_Header.Dispose();
				m_Header = null;
			}
			
			if (m_Pane != null)
			{
				m_Pane.Dispose();
				m_Pane = null;
			}

			if (components != null)
				components.Dispose();
		}
		#endregion

		#region Recalculate methods
		/// <summary>
		/// Demotes the last large button until the pane height ph is at least 60 or no large
		/// buttons remain. E.g. Height 250, header 25, button 32, toolbar 32, splitter 7 and five
		/// large buttons: sh 199 gives ph 24, then sh 167 gives ph 56, then sh 135 gives ph 88 and
		/// the loop stops. The loop reads m_Header.Height as it stands; the schema value is applied
		/// only after it.
		/// </summary>
		private void ReCalculate()
		{
			int sh;
			int ph;
			do 
			{
				sh = CalculateHeight();
				ph = Height - m_Header.Height - sh - 2;
				if (ph < 60)
				{
					MovingButtons(false);
					if (this.LargeButtons.Count == 0)
						break;
				}
			} while (ph < 60);
			
			m_Header.Visible = true;
			m_Header.Left = 1;
			m_Header.Top = 1;
			m_Header.Width = Width-2;
			m_Header.Height = UISchema.Current.HeaderHeight;

			m_Pane.Left = 1;
			m_Pane.Top = m_Header.Height+1;
			m_Pane.Width = Width-2;
			m_Pane.Height = ph;

			// Begins at the pane's bottom and spans sh, directly below the content pane.
			m_Rect = new Rectangle(m_Pane.Left, m_Pane.Bottom, m_Pane.Width, sh);
			ResizeItems();
		}

		public void SelectFirstItem()
		{
			m_Parent.SelectItem(0);
		}	
		#endregion

		#region Update methods
		/// <summary>
		/// Must be paired with EndUpdate. Layout and the pane are suspended only if the locker is
		/// unlocked on entry.
		/// </summary>
		public void BeginUpdate()
		{
			if (m_UpdateLocker.Unlocked)
			{
				this.SuspendLayout();
				this.m_Pane.BeginUpdate();
			}
			m_UpdateLocker.Lock();
		}

		public void EndUpdate()
		{
			// Relayout, the pane's EndUpdate, ResumeLayout and Invalidate happen only when the
			// locker reports unlocked after this Unlock.
			m_UpdateLocker.Unlock();
			if (m_UpdateLocker.Unlocked)
			{
				ReCalculate();

				this.m_Pane.EndUpdate();
				this.ResumeLayout(true);
				this.Invalidate();
			}
		}

		/// <summary>
		/// The Begin/EndUpdate pair makes the color change end with ReCalculate and a repaint.
		/// Resize and schema changes both go through here.
		/// </summary>
		public void UpdateControl()
		{
			BeginUpdate();
			BackColor = UISchema.Current.BackgroundColor;
			m_Pane.BackColor = UISchema.Current.BackgroundColor;
			EndUpdate();
		}

		public void DesignUpdate()
		{
			if (DesignMode)
				UpdateControl();
		}
		#endregion

		#region Tooltip methods
		public void SetTooltip(string text)
		{
			// Sets one tooltip for the whole control; FocusedIndex replaces it as the hovered
			// button changes.
			toolTip.SetToolTip(this, text);
		}

		public void DelTooltip()
		{
			// Clears every tooltip registered on this ToolTip component.
			toolTip.RemoveAll();
		}
		#endregion

		#region Button nethods
		public void AddButton(UINavigationBarButton button)
		{
			m_Buttons.Add(button);
		}

		/// <summary>
		/// Height of the area under the content pane. E.g. 3 large buttons of 32, a toolbar of 32
		/// and a splitter of 7 give 96 + 32 + 7 = 135.
		/// </summary>
		public int CalculateHeight()
		{
			return UISchema.Current.NavigationButtonHeight*LargeButtons.Count + UISchema.Current.NavigationToolBarHeight + UISchema.Current.NavigationSplitterHeight;
		}

		public void ResizeItems()
		{
			m_LockUpdate.Lock();

			int left = m_Rect.Left;
			int top = m_Rect.Top + UISchema.Current.NavigationSplitterHeight;
			// Small buttons are packed leftward from the special button, which takes the rightmost
			// slot of the toolbar row.
			int right = m_Rect.Width - m_WidthSmallButton-1;
			// One pixel below the border line that painting draws along the top of the toolbar.
			int bottom = m_Rect.Bottom - UISchema.Current.NavigationToolBarHeight+1;

			this.m_SpecButton.State = UINavigationBarButtonState.Small;
			this.m_SpecButton.Location = new System.Drawing.Point(right, bottom);
			this.m_SpecButton.Size = new System.Drawing.Size(this.m_WidthSmallButton, this.m_HeightSmallButton);

			foreach(UINavigationBarButton button in this.m_Buttons)
			{
				if (button.Visible)
				{
					// Once the next slot would cross x = 1, every remaining visible button, large
					// or small, is marked Hidden and is offered in the special menu instead. E.g.
					// width 100: right starts at 77, three small buttons take 55, 33 and 11, and
					// the fourth is hidden.
					if (right - m_WidthSmallButton < 1)
					{
						button.Hidden = true;
						continue;
					}
					button.Hidden = false;
					if (button.State == UINavigationBarButtonState.Large)
					{
						// Large buttons stack downward from just under the splitter, each as wide
						// as m_Rect.
						button.Location = new System.Drawing.Point(left, top);
						button.Size = new System.Drawing.Size(m_Rect.Width, UISchema.Current.NavigationButtonHeight);
						top += UISchema.Current.NavigationButtonHeight;
					}
					else if (button.State == UINavigationBarButtonState.Small)
					{
						right -= this.m_WidthSmallButton;
						button.Location = new System.Drawing.Point(right, bottom);
						button.Size = new System.Drawing.Size(this.m_WidthSmallButton, this.m_HeightSmallButton);
					}
				}
			}
			m_LockUpdate.Unlock();
		}
		
		public void MovingButtons(bool isMovedUp)
		{
			// true promotes the first small button and false demotes the last large one. Neither
			// one relays out; callers follow with EndUpdate or ReCalculate's next pass.
			if (isMovedUp)
			{
				UINavigationBarButton button = LastInvisibleButton;
				if (button != null)
				{
					button.State = UINavigationBarButtonState.Large;
				}
			}
			else
			{
				UINavigationBarButton button = LastVisibleButton;
				if (button != null)
				{
					button.State = UINavigationBarButtonState.Small;
				}
			}
		}

		/// <summary>
		/// Sets the index without the event, the caption, the item swap or the button flags that
		/// the SelectedIndex setter handles.
		/// </summary>
		public void SetIndex(int index)
		{
			m_SelectedIndex = index;
		}
		#endregion

		#region IDisposable Members
		protected override void Dispose(bool disposing)
		{
			// Managed members are released only on the disposing path.
			if (disposing)
				DoneControl();
			base.Dispose(disposing);
		}
		#endregion

		#region Override events
		protected override void OnResize(EventArgs e)
		{
			// Relays out and repaints before the base Resize event is raised.
			UpdateControl();
			base.OnResize (e);
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			base.OnPaintBackground(pevent);

			// Skipped while an update is pending, so an unfinished layout is never painted.
			if (this.Height <= 0 || this.Width <= 0 || !m_UpdateLocker.Unlocked)
				return;
			
			Graphics graph = pevent.Graphics;
			graph.FillRectangle(UISchema.Current.BackgroundColor.Brush, ClientRectangle);
			graph.DrawRectangle(UISchema.Current.BorderColor.Pen, 0, 0, Width-1, Height-1);

			// Recomputed here from m_Rect; mouse hit-testing relies on these values.
			m_SplitterRect = new Rectangle(m_Rect.Left, m_Rect.Top, m_Rect.Width, UISchema.Current.NavigationSplitterHeight);
			m_ToolbarRect = new Rectangle(m_Rect.Left, m_Rect.Bottom-UISchema.Current.NavigationToolBarHeight, m_Rect.Width, UISchema.Current.NavigationToolBarHeight);
			LinearGradientBrush bspl = new LinearGradientBrush(m_SplitterRect, UISchema.Current.NavigationSplitterBeginColor, UISchema.Current.NavigationSplitterEndColor, LinearGradientMode.Vertical);
			LinearGradientBrush btoo = new LinearGradientBrush(m_ToolbarRect, UISchema.Current.NavigationButtonLostColorOne, UISchema.Current.NavigationButtonLostColorTwo, LinearGradientMode.Vertical);
			graph.FillRectangle(bspl, m_SplitterRect);
			graph.FillRectangle(btoo, m_ToolbarRect);
			// Nine grip dots 4 pixels apart, centred on m_Rect. E.g. Left 1 and Width 200: the
			// dots run from x 85 to 117, each made of two offset 2x2 squares and a 1x1 highlight.
			for (int i = 0; i < 9; i++)
			{
				graph.FillRectangle(UISchema.Current.NavigationSplitterPointOneColor.Brush, m_Rect.Left + m_Rect.Width/2 - 16 + i*4, m_Rect.Top + UISchema.Current.NavigationSplitterHeight/2-1, 2, 2);
				graph.FillRectangle(UISchema.Current.NavigationSplitterPointTwoColor.Brush, m_Rect.Left + m_Rect.Width/2 - 17 + i*4, m_Rect.Top + UISchema.Current.NavigationSplitterHeight/2-2, 2, 2);
				graph.FillRectangle(UISchema.Current.NavigationSplitterPointThreeColor.Brush, m_Rect.Left + m_Rect.Width/2 - 16 + i*4, m_Rect.Top + UISchema.Current.NavigationSplitterHeight/2-1, 1, 1);
			}
			graph.DrawLine(UISchema.Current.BorderColor.Pen, m_Rect.Left, m_Rect.Bottom-UISchema.Current.NavigationToolBarHeight, m_Rect.Right, m_Rect.Bottom-UISchema.Current.NavigationToolBarHeight);
			
			// The special button is always drawn; buttons marked Hidden are not.
			m_SpecButton.Draw(graph);
			foreach (UINavigationBarButton uNavigationBarButton in m_Buttons)
				if (uNavigationBarButton.Visible && !uNavigationBarButton.Hidden)
					uNavigationBarButton.Draw(graph);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);

			Point p = new Point(e.X, e.Y);
			int selind;
			Rectangle rect;
			if (e.Button == MouseButtons.Left)
			{
				dragButton = null;
				// Only Visible is checked here, unlike the selection loop below, which also skips
				// Hidden buttons.
				foreach (UINavigationBarButton uNavigationBarButton in m_Buttons)
				{
					if (!uNavigationBarButton.Visible) continue;
					rect = uNavigationBarButton.Rect;
					if (rect.Contains(p))
					{
						dragPoint = p;
						dragButton = uNavigationBarButton;
						break;
					}
				}

				if (m_SplitterRect.Contains(p))
				{
					m_SplitterActive = true;
					// Uses the screen cursor position, so the drag keeps being tracked when the
					// pointer leaves the control.
					m_OldCoordY = m_NewCoordY = Cursor.Position.Y;
				}

				rect = m_SpecButton.Rect;
				// Rebuilds the special menu from the Hidden buttons. Each entry is tagged with its
				// button and gets a copy of its small image. The handler then returns without
				// changing the selection.
				if (rect.Contains(p))
				{
					m_SpecButton.Selected = true;
					m_SpecMenu.Items.Clear();
					foreach (UINavigationBarButton button in m_Buttons)
					{
						if (button.Hidden)
						{
							TzMenuItem item = new TzMenuItem(button.Text, new EventHandler(m_SpecMenuItem_Click));
							item.Image = new Bitmap(button.ImageSmall);
							item.Tag = button;
							m_SpecMenu.Items.Add(item);
						}
					}
					if (m_SpecMenu.Items.Count > 0)
					{
						System.Drawing.Point loc = this.PointToScreen(new System.Drawing.Point(this.Left + m_SpecButton.Location.X + m_SpecButton.Width, this.Top + m_SpecButton.Location.Y + m_SpecButton.Height - m_SpecMenu.Height + 2));
						m_SpecMenu.Show(loc);
					}

					return;
				}

				selind = -1;
				for (int i = 0; i < this.CountButtons; i++)
				{
					if (!m_Buttons[i].Visible || m_Buttons[i].Hidden)
						continue;
					rect = m_Buttons[i].Rect;
					if (rect.Contains(p))
					{
						selind = i;
						break;
					}
				}

				if (selind != -1)
				{
					this.SelectedIndex = selind;
					// A handler may cancel through OnButtonPressed. The comparison catches that
					// and leaves the flags and items as they were.
					if (this.SelectedIndex != selind)
						return;

					// Marks the pressed button Selected and clears Selected and Focused on any
					// other visible button still marked selected.
					for (int i = 0; i < CountButtons; i++)
					{
						if (i == selind)
						{
							m_Buttons[selind].Selected = true;
							continue;
						}
						if (m_Buttons[i].Visible && m_Buttons[i].Selected)
						{
							m_Buttons[i].Selected = false;
							m_Buttons[i].Focused = false;
							continue;
						}
					}
					// Selects the parent's first item from the newly loaded list.
					this.SelectFirstItem();
				}
			}
			else if (e.Button == MouseButtons.Right)
			{
				// A right click opens the button's own menu at its right edge.
				foreach (UINavigationBarButton uNavigationBarButton in m_Buttons)
				{
					if (!uNavigationBarButton.Visible) continue;
					rect = uNavigationBarButton.Rect;
					if (rect.Contains(p))
					{
						uNavigationBarButton.ShowMenu(PointToScreen(new Point(this.Left+uNavigationBarButton.Rect.Right,this.Top+uNavigationBarButton.Rect.Top)));
						return;
					}
				}
			}
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);

			Point p = new Point(e.X, e.Y);

			// DoDragDrop blocks until the drop ends, and this move then skips the splitter and
			// hover handling.
			if (e.Button == MouseButtons.Left && !(dragButton == null) && TzUtils.Distance(p, dragPoint) > 5)
			{
				DoDragDrop(dragButton, DragDropEffects.Move);
				return;
			}

			if (m_SplitterRect.Contains(p) || m_SplitterActive)
				this.Cursor = Cursors.SizeNS;

			if (this.m_SplitterActive)
			{
				m_NewCoordY = Cursor.Position.Y;
				int d = m_NewCoordY - m_OldCoordY;
				// Each step of one button height promotes one button when moving up and demotes
				// one when moving down. E.g. with height 32, moving up 40 pixels promotes one
				// button and resets m_OldCoordY, so the extra 8 pixels are dropped.
				if (Math.Abs(d) >= UISchema.Current.NavigationButtonHeight)
				{
					int count = this.LargeButtons.Count;
					if (count <= CountButtons && count >= 0 && d != 0 && m_Parent != null)
					{
						this.BeginUpdate();
						MovingButtons((d < 0));
						this.EndUpdate();
					}
					this.m_OldCoordY = this.m_NewCoordY;
				}
			}

			int selind = -1;
			for (int i = 0; i < CountButtons; i++)
			{
				if (!m_Buttons[i].Visible)
					continue;
				if (m_Buttons[i].Rect.Contains(p))
				{
					selind = i;
					break;
				}
			}
			
			// The special button overrides any button hit; -1 clears focus.
			if (m_SpecButton.Rect.Contains(p))
				selind = CountButtons;
			
			FocusedIndex = selind;
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);
			
			// Ends any splitter drag and, below, releases the special button's pressed look.
			if (this.m_SplitterActive)
			{
				this.m_OldCoordY = m_NewCoordY;
				this.m_SplitterActive = false;
			}
			m_SpecButton.Selected = false;
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);
			FocusedIndex = -1;
			this.Cursor = Cursors.Default;
		}
		
		protected override void OnDragEnter(DragEventArgs drgevent)
		{
			base.OnDragEnter (drgevent);
			// Only button data gets the Move effect; other data keeps the default effect.
			if (drgevent.Data.GetDataPresent(typeof(UINavigationBarButton)))
			{
				drgevent.Effect = DragDropEffects.Move;
				return;
			}			
		}

		protected override void OnDragDrop(DragEventArgs drgevent)
		{
			base.OnDragDrop (drgevent);
			if (drgevent.Data.GetDataPresent(typeof(UINavigationBarButton))) 
			{
				UINavigationBarButton source = drgevent.Data.GetData(typeof(UINavigationBarButton)) as UINavigationBarButton;
				int sindex = this.Buttons.IndexOf(source);
				int dindex = -1;
				Point loc = new Point(drgevent.X, drgevent.Y);
				System.Drawing.Point cloc = PointToClient(loc);
				Point p = new Point(cloc.X, cloc.Y);
				foreach (UINavigationBarButton destination in this.Buttons)
				{
					if (!destination.Visible)
						continue;
					if (destination.Rect.Contains(p))
					{
						dindex = this.Buttons.IndexOf(destination);
						break;
					}
				}
				int dir = sindex < dindex ? 1 : -1;
				// Steps i from sindex toward dindex, calling Swap on each adjacent pair. E.g.
				// sindex 1 and dindex 3 swap the buttons at 1 and 2, then at 2 and 3.
				for (int i = sindex; i != dindex; i += dir)
					m_Buttons.Swap(m_Buttons[i],m_Buttons[i+dir]);
			}
		}
		#endregion

		#region Events
		private void m_SpecMenuItem_Click(object sender, EventArgs args)
		{
			UINavigationBarButton button = (sender as TzMenuItem).Tag as UINavigationBarButton;
			// Goes through SelectedButton, so the event can still cancel the choice. The first
			// item is selected only if the button ended up Selected.
			this.SelectedButton = button;
			if (button.Selected)
				this.SelectFirstItem();
		}

		private void UISchema_SchemaChanged()
		{
			// Applies the new schema's colors and sizes through a full relayout.
			UpdateControl();
		}
		#endregion

		#region Designer code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion
	}
}
