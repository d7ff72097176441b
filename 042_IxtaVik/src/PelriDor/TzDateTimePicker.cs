/*
 * Implements a Windows Forms date picker. The outer control draws a border around two children: a
 * DateTimePickerCore text area and a custom drop-down button that opens a popup calendar form. The
 * core keeps a committed Date plus separate day, month and year fields that the user edits by
 * typing digits or using arrow keys. A valid combination of those fields becomes a tentative date
 * and raises TempValueChanged. Enter, Tab, leaving the core, or closing the calendar copies the
 * fields into Date, which raises ValueChanged. The outer control forwards both events, keeps
 * MinValue/MaxValue in step with the core, and can warn and keep focus when the committed date
 * falls outside that range.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;

using IxtaVik;

namespace PelriDor
{
	public class TzDateTimePicker : UserControl
	{
		/// <summary>
		/// Raised when the core's committed Date changes; dateTimePickerCore_ValueChanged forwards
		/// it with this control as the sender.
		/// </summary>
		public event EventHandler ValueChanged;

		/// <summary>
		/// Raised when the day, month and year being edited form a new valid date, before that date
		/// is committed.
		/// </summary>
		public event EventHandler TempValueChanged;

		#region User SET Properties
		/// <summary>
		/// Hides Control.Name, so it only runs through a reference of this type. It also renames
		/// both children by adding a suffix, e.g. "start" gives "start_dateTimePickerCore" and
		/// "start_buttonCalendar".
		/// </summary>
		public new string Name
		{
			get
			{
				return base.Name;
			}
			set
			{
				base.Name = value;
				this.dateTimePickerCore.Name = value + "_dateTimePickerCore";
				this.buttonCalendar.Name = value + "_buttonCalendar";
			}
		}

		/// <summary>
		/// Reads the local system clock on each call; it is independent of Value.
		/// </summary>
		public DateTime CurrentDateTime
		{
			get
			{
				return DateTime.Now;
			}
		}

		/// <summary>
		/// Reads the core's committed Date, including its time part. The setter clamps into
		/// [MinValue, MaxValue] unless the core is committing on leave or Tab, or
		/// AllowSetValueBeyondMinimumMaximumValues is true. For example, a value one day past
		/// MaxValue stores MaxValue.
		/// </summary>
		public DateTime Value
		{
			get
			{
				return this.dateTimePickerCore.Date;
			}
			set
			{
				DateTime date = value;
				if (!this.dateTimePickerCore.afterLeave && !this.AllowSetValueBeyondMinimumMaximumValues)
				{
					if (date > this.m_maxDateTime)
					{
						date = this.m_maxDateTime;
					}
					else if (date < this.m_minDateTime)
					{
						date = this.m_minDateTime;
					}
				}
				this.SetDate(date);
			}
		}

		/// <summary>
		/// Writes straight to the core without clamping. The core raises ValueChanged only if the
		/// value differs, and it reloads its edit fields.
		/// </summary>
		private void SetDate(DateTime date)
		{
			this.dateTimePickerCore.Date = date;
			this.Invalidate();
		}

		/// <summary>
		/// Set by SetOtherDate and read by checkForDateInPeriod. When the date falls below
		/// MinValue, they replace the generic range warning with a caller-supplied message.
		/// </summary>
		private bool isCheckForOtherDate = false;
		private IxtaVik.TzLocalizationString str_CheckForOtherDate;

		/// <summary>
		/// No code here clears this afterwards, so once called the alternative message stays active
		/// for the life of the control.
		/// </summary>
		public void SetOtherDate(IxtaVik.TzLocalizationString str_CheckForOtherDate)
		{
			this.isCheckForOtherDate = true;
			this.str_CheckForOtherDate = str_CheckForOtherDate;
		}

		/// <summary>
		/// Can differ from Value while the user is typing and has not yet committed.
		/// </summary>
		public DateTime TempDate
		{
			get
			{
				return this.dateTimePickerCore.tempDate;
			}
		}

		/// <summary>
		/// If the new minimum exceeds MaxValue, MaxValue is raised to it first. The field and the
		/// core's limit change only when the value is at least DateTimePicker.MinDateTime; an
		/// earlier value leaves them as they were, although MaxValue may already have moved. A
		/// committed value below the resulting minimum is then pulled up through SetDate.
		/// </summary>
		public DateTime MinValue
		{
			get
			{
				return this.m_minDateTime;
			}
			set
			{
				if (this.m_minDateTime != value)
				{
					if (value > this.MaxValue)
					{
						this.MaxValue = value;
					}
					if (value >= DateTimePicker.MinDateTime)
					{
						this.m_minDateTime = value;
						this.dateTimePickerCore.MinValue = value;
					}
					if (this.Value < this.m_minDateTime)
					{
						this.SetDate(this.m_minDateTime);
					}
				}
			}
		}

		/// <summary>
		/// Mirror of MinValue. A maximum below MinValue lowers MinValue first. The new value is
		/// stored only if it is not past DateTimePicker.MaxDateTime, and a committed value above
		/// the resulting maximum is pulled down.
		/// </summary>
		public DateTime MaxValue
		{
			get
			{
				return this.m_maxDateTime;
			}
			set
			{
				if (this.m_maxDateTime != value)
				{
					if (value < this.MinValue)
					{
						this.MinValue = value;
					}
					if (value <= DateTimePicker.MaxDateTime)
					{
						this.m_maxDateTime = value;
						this.dateTimePickerCore.MaxValue = value;
					}
					if (this.Value > this.m_maxDateTime)
					{
						this.SetDate(this.m_maxDateTime);
					}
				}
			}
		}

		/// <summary>
		/// Disables the calendar button and makes the core ignore digit entry and OnKeyDown.
		/// OnPaint also uses this flag to pick the grey border pen.
		/// </summary>
		public bool ReadOnly
		{
			get
			{
				return this.m_bReadOnly;
			}
			set
			{
				this.m_bReadOnly = value;
				this.buttonCalendar.Enabled = !value;
				this.dateTimePickerCore.ReadOnly = value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// When true, the Value setter stores any value as given. The MinValue and MaxValue setters
		/// still pull the current value into range when they change.
		/// </summary>
		private bool allowSetValueBeyondMinimumMaximumValues = false;
		public bool AllowSetValueBeyondMinimumMaximumValues
		{
			get
			{
				return allowSetValueBeyondMinimumMaximumValues;
			}
			set
			{
				allowSetValueBeyondMinimumMaximumValues = value;
			}
		}
		#endregion

		#region User Get-Set properties
		/// <summary>
		/// One-pixel inset used by OnResize to place the children and by OnPaint to place the
		/// divider line.
		/// </summary>
		private Size m_borderSize = new Size(1, 1);
		private Pen m_borderPen = new Pen(Color.FromArgb(127, 157, 185), 1f);
		private Pen m_borderPenReadOnly = new Pen(Color.FromArgb(201, 199, 186), 1f);
		/// <summary>
		/// Own copies of the limits, starting at the full DateTime range. The MinValue and MaxValue
		/// setters copy accepted values to the core as well.
		/// </summary>
		private DateTime m_minDateTime = DateTime.MinValue;
		private DateTime m_maxDateTime = DateTime.MaxValue;
		#endregion

		#region Regular methods 
		/// <summary>
		/// Returns false to keep focus in the control. It runs only while the containing form is
		/// visible and not disposing, and it compares the committed Date by day only. Below
		/// MinValue with SetOtherDate active, the custom prompt is shown: OK returns false and
		/// Cancel returns true. Otherwise, any out-of-range date shows the generic warning: OK
		/// accepts (true) and Cancel returns false. The two prompts give their buttons opposite
		/// meanings.
		/// </summary>
		private bool checkForDateInPeriod()
		{
			Form form = this.FindForm();
			if (form != null && form.Visible && !form.Disposing)
			{
				if (this.dateTimePickerCore.Date < this.MinValue.Date && this.isCheckForOtherDate && this.str_CheckForOtherDate != null)
				{
					DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(str_CheckForOtherDate.Text, IxtaVik.TzLocalization.CreateText(520040, "Warning", new object[0]), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
					if (dialogResult == DialogResult.OK)
					{
						return false;
					}
				}
				else if (this.dateTimePickerCore.Date > this.MaxValue.Date || this.dateTimePickerCore.Date < this.MinValue.Date)
				{
					DialogResult dialogResult = System.Windows.Forms.MessageBox.Show(IxtaVik.TzLocalization.CreateText(520041, "Date is beyond Fiscal Year", new object[0]), IxtaVik.TzLocalization.CreateText(520040, "Warning", new object[0]), MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
					if (dialogResult != DialogResult.OK)
					{
						return false;
					}
				}
			}
			return true;
		}

		/// <summary>
		/// Set once Tab has passed the range check, so the OnLeave that follows does not prompt a
		/// second time; OnLeave clears it again.
		/// </summary>
		private bool checkedFromTabKey;
		/// <summary>
		/// When validation is declined, focus is put back and the method returns before
		/// base.OnLeave, so the Leave event is not raised. On success, the core's part highlight is
		/// cleared and OnLostFocus is called with null arguments before Leave is raised.
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			if (this.checkedFromTabKey == false)
			{
				if (checkForDateInPeriod() == false)
				{
					this.Focus();
					return;
				}
			}
			else
			{
				this.checkedFromTabKey = false;
			}

			this.dateTimePickerCore.SelectedPart = DateTimePickerCore.TzSelectedPart.None;
			this.OnLostFocus(null);
			base.OnLeave(e);
		}

		/// <summary>
		/// Only a plain Tab matches; Shift+Tab carries the Shift flag and is not checked here. The
		/// core's own ProcessCmdKey commits the typed fields before the default chain reaches this
		/// parent handler, so the check sees the new date. Returning true consumes the Tab and
		/// focus stays.
		/// </summary>
		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (keyData == (Keys.Tab))
			{
				if (checkForDateInPeriod() == false)
				{
					return true;
				}
				this.checkedFromTabKey = true;
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		/// <summary>
		/// Selects the day part and moves focus into the core, so typing always starts with the
		/// day.
		/// </summary>
		protected override void OnEnter(EventArgs e)
		{
			this.dateTimePickerCore.SelectedPart = DateTimePickerCore.TzSelectedPart.Day;
			this.dateTimePickerCore.Focus();
			base.OnEnter(e);
		}

		/// <summary>
		/// Positions set here are placeholders that OnResize replaces. Both the core's DropDown
		/// event (Alt+Down) and the button's Click open the calendar through buttonCalendar_Click.
		/// </summary>
		public TzDateTimePicker()
		{
			SetStyle(ControlStyles.ResizeRedraw, true);

			InitializeComponent();

			this.buttonCalendar = new TzDropDownButton();
			this.dateTimePickerCore = new DateTimePickerCore();

			this.dateTimePickerCore.Location = new Point(2, 2);
			this.dateTimePickerCore.Name = "dateTimePickerCore";
			this.dateTimePickerCore.TabIndex = 1;
			this.dateTimePickerCore.Text = "dateTimePickerCore";
			this.dateTimePickerCore.DropDown += new EventHandler(buttonCalendar_Click);
			this.dateTimePickerCore.ValueChanged += new EventHandler(dateTimePickerCore_ValueChanged);
			this.dateTimePickerCore.TempValueChanged += new EventHandler(dateTimePickerCore_TempValueChanged);
			this.dateTimePickerCore.ForeColor = this.ForeColor;

			this.buttonCalendar.Location = new Point(245, 4);
			this.buttonCalendar.Name = "buttonCalendar";
			this.buttonCalendar.TabIndex = 3;
			this.buttonCalendar.TabStop = false;
			this.buttonCalendar.Direction = TzDropDownButton.ArrowDirection.Bottom;
			this.buttonCalendar.Click += new EventHandler(buttonCalendar_Click);

			this.Controls.Add(this.dateTimePickerCore);
			this.Controls.Add(this.buttonCalendar);
		}

		/// <summary>
		/// The core fills the inset client area except a scroll-bar-wide strip on the right, which
		/// holds the button. Example: a client area of 120x22 with a 17-pixel scroll bar gives rc =
		/// (1,1,118,20). The core gets width 118−17−1 = 100 at (1,1). The button is 15x18 at
		/// (103,2).
		/// </summary>
		protected override void OnResize(EventArgs e)
		{
			Rectangle rc = this.ClientRectangle;
			rc.Inflate(new Size(-m_borderSize.Width, -m_borderSize.Height));
			int width = rc.Width - SystemInformation.VerticalScrollBarWidth - 1;
			this.dateTimePickerCore.Location = rc.Location;
			this.dateTimePickerCore.Size = new Size(width, rc.Height);

			Size sizeButton = new Size(SystemInformation.VerticalScrollBarWidth - 2, rc.Height - 2);
			this.buttonCalendar.Location = new Point(rc.Location.X + width + 2, m_borderSize.Height + 1);
			this.buttonCalendar.Size = sizeButton;
			base.OnResize(e);
		}

		/// <summary>
		/// The divider sits at core width plus one, e.g. x = 101 in the OnResize example, the first
		/// column right of the core, which spans x 1 to 100.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Pen pen = m_borderPen;
			if (m_bReadOnly)
				pen = m_borderPenReadOnly;
			e.Graphics.DrawRectangle(pen, 0, 0, this.ClientRectangle.Width - 1, this.ClientRectangle.Height - 1);
			e.Graphics.DrawLine(pen, this.dateTimePickerCore.Width + m_borderSize.Width, 0, this.dateTimePickerCore.Width + m_borderSize.Width, this.ClientRectangle.Height - 1);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Keeps the core's text brush in step with later color changes; the constructor copies the
		/// initial color.
		/// </summary>
		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			this.dateTimePickerCore.ForeColor = this.ForeColor;
		}

		/// <summary>
		/// Creates a new popup on each click, owned by the containing form and placed at the screen
		/// position of this control's bottom-left corner. The popup reads and writes the core
		/// directly.
		/// </summary>
		private void buttonCalendar_Click(Object sender, EventArgs e)
		{
			TzTopLevelCalendar topLevel = new TzTopLevelCalendar(this);
			topLevel.Owner = this.FindForm();
			topLevel.ShowCalendar(this.PointToScreen(new Point(0, this.Height)));
		}

		private void dateTimePickerCore_ValueChanged(object sender, EventArgs e)
		{
			if (this.ValueChanged != null)
				ValueChanged(this, e);
		}

		private void dateTimePickerCore_TempValueChanged(object sender, EventArgs e)
		{
			if (this.TempValueChanged != null)
				TempValueChanged(this, e);
		}
		#endregion

		#region Component Designer generated code
		private void InitializeComponent()
		{
		}
		#endregion

		#region Nested classes and members
		private System.ComponentModel.Container components;

		private DateTimePickerCore dateTimePickerCore;

		private TzDropDownButton buttonCalendar;

		private bool m_bReadOnly;

		/// <summary>
		/// Custom-painted button with four visual states. It does not use the standard click; its
		/// own Click is raised from OnMouseUp after a left press.
		/// </summary>
		public class TzDropDownButton : Control
		{
			public enum ArrowDirection
			{
				Left,
				Right,
				Top,
				Bottom
			}

			private enum ButtonState
			{
				Normal,
				Hover,
				Pushed,
				Disabled
			}

			/// <summary>
			/// Only Top and Bottom draw an arrow in DrawButtonFace; Left and Right draw the face
			/// without one.
			/// </summary>
			private ArrowDirection m_direction = ArrowDirection.Top;
			private ButtonState m_buttonState;

			private Color m_normalBorderLineColor = Color.FromArgb(100, 120, 156);
			private Color m_normalBorderPointColor = Color.FromArgb(230, 238, 252);
			private Color m_normalFillColor = Color.FromArgb(179, 209, 252);

			private Color m_hoverBorderLineColor = Color.FromArgb(156, 178, 229);
			private Color m_hoverBorderPointColor = Color.FromArgb(207, 219, 236);
			private Color m_hoverFillColor = Color.FromArgb(198, 235, 255);

			private Color m_pushedBorderLineColor = Color.FromArgb(185, 203, 243);
			private Color m_pushedBorderPointColor = Color.FromArgb(217, 227, 246);
			private Color m_pushedFillColor = Color.FromArgb(124, 164, 240);

			private Color m_disabledBorderLineColor = Color.FromArgb(232, 232, 223);
			private Color m_disabledBorderPointColor = Color.FromArgb(243, 243, 238);
			private Color m_disabledFillColor = Color.FromArgb(237, 237, 230);
			private Color m_disabledArrowColor = Color.FromArgb(201, 201, 194);

			private Color m_arrowColor = Color.FromArgb(77, 97, 133);

			/// <summary>
			/// Hides Control.Click. The constructor turns off StandardClick, so mouse clicks reach
			/// subscribers only through this event.
			/// </summary>
			public new event EventHandler Click;

			/// <summary>
			/// Tracks whether the pointer is over the button, so a release can return to Hover
			/// rather than Normal.
			/// </summary>
			private bool m_bMouseInside;

			private Container components;

			public TzDropDownButton()
			{
				SetStyle(ControlStyles.StandardClick, false);
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && (components != null))
				{
					components.Dispose();
				}
				base.Dispose(disposing);
			}

			/// <summary>
			/// The rectangle is one pixel smaller than the client area because GDI+ DrawRectangle
			/// covers width+1 by height+1 pixels, so the outline stays visible.
			/// </summary>
			protected override void OnPaint(PaintEventArgs pe)
			{
				Rectangle rc = new Rectangle(0, 0, this.ClientSize.Width - 1, this.ClientSize.Height - 1);
				Graphics g = pe.Graphics;
				switch (m_buttonState)
				{
					case ButtonState.Hover:
						DrawButtonFace(g, rc, m_hoverFillColor, m_hoverBorderLineColor, m_hoverBorderPointColor, m_arrowColor);
						break;

					case ButtonState.Normal:
						DrawButtonFace(g, rc, m_normalFillColor, m_normalBorderLineColor, m_normalBorderPointColor, m_arrowColor);
						break;

					case ButtonState.Pushed:
						DrawButtonFace(g, rc, m_pushedFillColor, m_pushedBorderLineColor, m_pushedBorderPointColor, m_arrowColor);
						break;

					case ButtonState.Disabled:
						DrawButtonFace(g, rc, m_disabledFillColor, m_disabledBorderLineColor, m_disabledBorderPointColor, m_disabledArrowColor);
						break;

				}
				base.OnPaint(pe);
			}

			/// <summary>
			/// Fills the face, draws the border, touches up the four corners in the lighter point
			/// color, and draws a two-pixel chevron centred in rc. Example: a 15x18 client gives rc
			/// 14x17 and a Bottom arrow through (3,6), (7,10) and (11,6). Top draws the same points
			/// mirrored vertically.
			/// </summary>
			private void DrawButtonFace(Graphics g, Rectangle rc, Color fillColor, Color borderLineColor, Color borderPointColor, Color arrowColor)
			{
				using (SolidBrush brush = new SolidBrush(fillColor))
				{
					using (Pen penBorderLine = new Pen(borderLineColor))
					{
						using (Pen penBorderPoint = new Pen(borderPointColor))
						{
							using (Pen penArrow = new Pen(arrowColor, 2f))
							{
								g.FillRectangle(brush, rc);
								g.DrawRectangle(penBorderLine, rc);

								g.DrawRectangle(penBorderPoint, -1, -1, 1, 1);
								g.DrawRectangle(penBorderPoint, 0, rc.Bottom, 1, 1);
								g.DrawRectangle(penBorderPoint, rc.Right, 0, 1, 1);
								g.DrawRectangle(penBorderPoint, rc.Right, rc.Bottom, 1, 1);

								switch (m_direction)
								{
									case ArrowDirection.Bottom:
										Point ptBegin1 = new Point(rc.Width / 2 - 4, rc.Height / 2 - 2);
										Point ptMiddle1 = new Point(rc.Width / 2, rc.Height / 2 + 2);
										Point ptEnd1 = new Point(rc.Width / 2 + 4, rc.Height / 2 - 2);
										g.DrawLines(penArrow, new Point[3] { ptBegin1, ptMiddle1, ptEnd1 });
										break;
									case ArrowDirection.Top:
										Point ptBegin2 = new Point(rc.Width / 2 - 4, rc.Height / 2 + 2);
										Point ptMiddle2 = new Point(rc.Width / 2, rc.Height / 2 - 2);
										Point ptEnd2 = new Point(rc.Width / 2 + 4, rc.Height / 2 + 2);
										g.DrawLines(penArrow, new Point[3] { ptEnd2, ptMiddle2, ptBegin2 });
										break;
								}
							}
						}
					}
				}
			}

			/// <summary>
			/// Invalidates because the face and arrow are laid out from the current size.
			/// </summary>
			protected override void OnResize(EventArgs e)
			{
				base.OnResize(e);
				Invalidate();
			}

			/// <summary>
			/// Capturing the mouse makes the release arrive here even if the pointer has left the
			/// button.
			/// </summary>
			protected override void OnMouseDown(MouseEventArgs e)
			{
				if (e.Button != MouseButtons.Left)
					return;
				if (m_buttonState == ButtonState.Disabled)
					return;
				Capture = true;
				m_buttonState = ButtonState.Pushed;
				Invalidate();
			}

			/// <summary>
			/// Acts only if this button still holds capture from OnMouseDown. Click is raised
			/// wherever the pointer is released; m_bMouseInside decides only the state shown
			/// afterwards.
			/// </summary>
			protected override void OnMouseUp(MouseEventArgs e)
			{
				if (!Capture)
					return;
				if (m_buttonState == ButtonState.Disabled)
					return;
				Capture = false;
				m_buttonState = m_bMouseInside ? ButtonState.Hover : ButtonState.Normal;
				Invalidate();
				if (Click != null)
					Click(this, e);
			}

			/// <summary>
			/// A pushed button stays Pushed while the pointer moves in or out; only the inside flag
			/// changes.
			/// </summary>
			protected override void OnMouseEnter(EventArgs e)
			{
				if (m_buttonState != ButtonState.Disabled)
				{
					m_bMouseInside = true;
					m_buttonState = m_buttonState == ButtonState.Pushed ? ButtonState.Pushed : ButtonState.Hover;
					Invalidate();
				}
				base.OnMouseEnter(e);
			}

			protected override void OnMouseLeave(EventArgs e)
			{
				if (m_buttonState != ButtonState.Disabled)
				{
					m_bMouseInside = false;
					m_buttonState = m_buttonState == ButtonState.Pushed ? ButtonState.Pushed : ButtonState.Normal;
					Invalidate();
				}
				base.OnMouseLeave(e);
			}

			public ArrowDirection Direction
			{
				get { return m_direction; }
				set
				{
					m_direction = value;
					Invalidate();
				}
			}
			/// <summary>
			/// Re-enabling always returns to Normal, even with the pointer over the button. While
			/// Disabled, the mouse handlers leave the state alone.
			/// </summary>
			protected override void OnEnabledChanged(EventArgs e)
			{
				base.OnEnabledChanged(e);
				if (!this.Enabled)
				{
					m_buttonState = ButtonState.Disabled;
				}
				else
				{
					m_buttonState = ButtonState.Normal;
				}
				this.Invalidate();
			}
		}

		/// <summary>
		/// Popup form holding a month calendar. ShowCalendar copies the range and the committed
		/// date into it. Escape closes it without changes; Enter, a quick double click below the
		/// top strip, or losing activation copies the selection into the core.
		/// </summary>
		public class TzTopLevelCalendar : Form
		{
			private TzDateTimePicker m_parent;

			private DateTimePickerCore m_dateTimePickerCore;

			private TzMonthCalendar monthCalendar;

			/// <summary>
			/// Set around Close in DeactivateCalendar, so a Deactivate raised during Close skips
			/// its handler instead of re-entering.
			/// </summary>
			private bool lockDeactivate;

			/// <summary>
			/// Milliseconds of the previous qualifying left click, used to detect a double click;
			/// it starts at zero, so the first click never matches.
			/// </summary>
			private long m_lastClickTime;


			/// <summary>
			/// The form is two pixels larger than the calendar in each direction to allow for the
			/// FixedSingle border. Equal minimum and maximum sizes stop the user from resizing it.
			/// Manual start position lets ShowCalendar's Location take effect.
			/// </summary>
			public TzTopLevelCalendar(TzDateTimePicker picker)
			{
				this.m_parent = picker;
				this.m_dateTimePickerCore = picker.dateTimePickerCore;
				monthCalendar = new TzMonthCalendar();
				this.SuspendLayout();
				this.monthCalendar.Location = new Point(0, 0);
				this.monthCalendar.Name = "monthCalendar";
				this.monthCalendar.TabIndex = 0;
				this.monthCalendar.DateChanged += new DateRangeEventHandler(this.monthCalendar_DateChanged);
				this.monthCalendar.KeyDown += new KeyEventHandler(this.monthCalendar_KeyDown);
				this.monthCalendar.MouseDown += new MouseEventHandler(this.monthCalendar_MouseDown);
				this.monthCalendar.MaxSelectionCount = 1;
				this.monthCalendar.SizeChanged += new EventHandler(this.monthCalendar_SizeChanged);
				this.ControlBox = false;
				this.FormBorderStyle = FormBorderStyle.FixedSingle;
				this.StartPosition = FormStartPosition.Manual;
				this.MinimumSize = new Size(this.monthCalendar.Width + 2, this.monthCalendar.Height + 2);
				this.MaximumSize = new Size(this.monthCalendar.Width + 2, this.monthCalendar.Height + 2);
				this.Size = new System.Drawing.Size(this.monthCalendar.Width + 2, this.monthCalendar.Height + 2);
				this.Controls.Add(this.monthCalendar);
				this.MinimizeBox = false;
				this.Name = "TopLevelCalendar";
				this.ShowInTaskbar = false;
				this.ResumeLayout(false);

				this.Deactivate += new EventHandler(TzTopLevelCalendar_Deactivate);
			}

			/// <summary>
			/// Reapplies the fixed size so the form follows any later change in calendar size.
			/// </summary>
			private void monthCalendar_SizeChanged(Object sender, EventArgs e)
			{
				this.MinimumSize = new Size(this.monthCalendar.Width + 2, this.monthCalendar.Height + 2);
				this.MaximumSize = new Size(this.monthCalendar.Width + 2, this.monthCalendar.Height + 2);
				this.Size = new System.Drawing.Size(this.monthCalendar.Width + 2, this.monthCalendar.Height + 2);
			}

			private void TzTopLevelCalendar_SizeChanged(object sender, EventArgs e)
			{
				this.MinimumSize = new Size(this.monthCalendar.Width, this.monthCalendar.Height);
				this.MaximumSize = new Size(this.monthCalendar.Width, this.monthCalendar.Height);
				this.Size = new System.Drawing.Size(this.monthCalendar.Width, this.monthCalendar.Height);
			}

			protected override void Dispose(bool disposing)
			{
				base.Dispose(disposing);
			}

			/// <summary>
			/// The assignment order keeps MinDate no later than MaxDate at every step. A lower
			/// minimum is applied first. Otherwise the maximum goes first, because moving the whole
			/// range later by setting MinDate first could put it past the old MaxDate.
			/// </summary>
			public void ShowCalendar(Point pt)
			{
				this.Width = this.monthCalendar.Width;
				this.Height = this.monthCalendar.Height;
				if (m_parent.MinValue < this.monthCalendar.MinDate)
				{
					this.monthCalendar.MinDate = m_parent.MinValue;
					this.monthCalendar.MaxDate = m_parent.MaxValue;
				}
				else
				{
					this.monthCalendar.MaxDate = m_parent.MaxValue;
					this.monthCalendar.MinDate = m_parent.MinValue;
				}
				// The committed date is clamped into the calendar's range before selecting it,
				// since it may lie outside when Value was set beyond the limits.
				DateTime date = this.m_dateTimePickerCore.Date;
				if (date < this.monthCalendar.MinDate)
				{
					date = this.monthCalendar.MinDate;
				}
				if (date > this.monthCalendar.MaxDate)
				{
					date = this.monthCalendar.MaxDate;
				}
				this.monthCalendar.SelectionStart = date;

				// Uses the primary screen's working area. If the popup would run past the right
				// edge, it is shifted left. If it would run past the bottom, it is placed above
				// the picker. Example: pt.Y = 700, calendar height 160, core height 20 gives 520.
				// Negative coordinates are then clamped to zero.
				if (SystemInformation.WorkingArea.Width < pt.X + this.monthCalendar.Width)
				{
					pt.X = SystemInformation.WorkingArea.Width - this.monthCalendar.Width;
				}
				if (SystemInformation.WorkingArea.Height < pt.Y + this.monthCalendar.Height)
				{
					pt.Y = pt.Y - this.monthCalendar.Height - this.m_dateTimePickerCore.Height;
				}
				if (pt.Y < 0)
					pt.Y = 0;
				if (pt.X < 0)
					pt.X = 0;

				this.Location = pt;
				// Non-modal, so this returns at once; the selection is applied later in
				// DeactivateCalendar.
				this.Show(m_parent);
			}

			private void TzTopLevelCalendar_Deactivate(object sender, EventArgs e)
			{
				if (!this.lockDeactivate)
					this.DeactivateCalendar(false);
			}

			/// <summary>
			/// Unless Escape was pressed, the calendar's SelectionStart becomes the core's Date,
			/// which raises ValueChanged if it differs. The outer control's limits and range check
			/// are not applied here. Focus always returns to the core.
			/// </summary>
			public void DeactivateCalendar(bool escapeClicked)
			{
				this.lockDeactivate = true;
				this.Close();
				this.lockDeactivate = false;
				if (!escapeClicked)
				{
					this.m_dateTimePickerCore.Date = this.monthCalendar.SelectionStart;
					this.m_dateTimePickerCore.Reset();
				}
				this.m_dateTimePickerCore.Focus();
			}

			private void monthCalendar_DateChanged(Object sender, DateRangeEventArgs e)
			{

			}

			/// <summary>
			/// Only Escape and Return are handled here; other keys are left to the calendar.
			/// </summary>
			private void monthCalendar_KeyDown(Object sender, KeyEventArgs e)
			{
				if (e.KeyData == Keys.Escape)
				{
					this.DeactivateCalendar(true);
				}
				else
				{
					if (e.KeyData == Keys.Return)
					{
						this.DeactivateCalendar(false);
					}
				}
			}

			/// <summary>
			/// Clicks at y ≤ 35 are ignored entirely and do not update the last-click time. The
			/// double-click window is the system double-click time minus 150 ms, with a floor of
			/// 100. Example: 500 gives 350 ms, and 200 gives 100 ms.
			/// </summary>
			private void monthCalendar_MouseDown(Object sender, MouseEventArgs e)
			{
				if (e.Button != MouseButtons.Left)
				{
					return;
				}
				if (e.Y <= 35)
				{
					return;
				}

				long now = DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
				long nMs = now - this.m_lastClickTime;

				this.m_lastClickTime = now;
				int newDoubleClickTime = SystemInformation.DoubleClickTime - 150;
				if (newDoubleClickTime < 100)
				{
					newDoubleClickTime = 100;
				}
				if (nMs <= newDoubleClickTime)
				{
					this.DeactivateCalendar(false);
				}
			}
		}

		/// <summary>
		/// Two TzDropDownButtons stacked vertically, with the up arrow on the top half. Their Click
		/// events are re-raised as ClickUp and ClickDown with this control as the sender.
		/// </summary>
		public class TzSpinButton : Control
		{
			public event EventHandler ClickUp;

			public event EventHandler ClickDown;

			private TzDropDownButton buttonUp;
			private TzDropDownButton buttonDown;

			/// <summary>
			/// The sizes use the default Width and Height at construction; OnResize recomputes them
			/// once the real size is known.
			/// </summary>
			public TzSpinButton()
			{
				this.buttonUp = new TzDropDownButton();
				this.buttonDown = new TzDropDownButton();

				buttonUp.Location = new Point(0, 0);
				buttonUp.Size = new Size(Width, Height / 2);
				buttonUp.Name = "buttonUp";
				buttonUp.TabStop = false;
				buttonUp.Text = "buttonUp";
				buttonUp.Direction = TzDropDownButton.ArrowDirection.Top;
				buttonUp.Click += new EventHandler(buttonUp_Click);

				buttonDown.Location = new Point(0, Height / 2);
				buttonDown.Size = new Size(Width, Height - (Height / 2));
				buttonDown.Name = "buttonDown";
				buttonDown.TabStop = false;
				buttonDown.Text = "buttonDown";
				buttonDown.Direction = TzDropDownButton.ArrowDirection.Bottom;
				buttonDown.Click += new EventHandler(buttonDown_Click);

				this.Controls.Add(buttonUp);
				this.Controls.Add(buttonDown);
			}

			protected override void Dispose(bool disposing)
			{
				base.Dispose(disposing);
			}

			/// <summary>
			/// The lower button gets the odd pixel. Example: height 21 gives the top button 10
			/// pixels, and the bottom button starts at 10 with height 11.
			/// </summary>
			protected override void OnResize(EventArgs e)
			{
				this.buttonUp.Size = new Size(Width, Height / 2);
				this.buttonDown.Location = new Point(0, Height / 2);
				this.buttonDown.Size = new Size(Width, Height - Height / 2);
				base.OnResize(e);
			}

			private void buttonUp_Click(object sender, EventArgs e)
			{
				if (ClickUp != null)
					ClickUp(this, e);
			}

			private void buttonDown_Click(object sender, EventArgs e)
			{
				if (ClickDown != null)
					ClickDown(this, e);
			}
		}

		/// <summary>
		/// Editing surface for the date. m_Date is the committed value. date_Day, date_Month and
		/// date_Year are edit fields that may hold an invalid combination or a two-digit year while
		/// the user types. m_buffer collects digits for the selected part. The Date setter reloads
		/// the fields, and TryParseInputDate turns them back into Date.
		/// </summary>
		public class DateTimePickerCore : Control
		{
			#region Nested members
			/// <summary>
			/// NextPart and PrevPart rely on the numeric order None=0, Day=1, Month=2, Year=3.
			/// </summary>
			internal enum TzSelectedPart
			{
				None,
				Day,
				Month,
				Year
			}

			public event EventHandler ValueChanged;

			public event EventHandler TempValueChanged;

			public event EventHandler DropDown;

			internal DateTime tempDate = DateTime.Today;
			private DateTime m_Date = DateTime.Today;
			private int date_Day = DateTime.Today.Day;
			private int date_Month = DateTime.Today.Month;
			private int date_Year = DateTime.Today.Year;

			/// <summary>
			/// Digits typed into the current part. It is cleared when the part changes, when a part
			/// completes, and on commit or Reset.
			/// </summary>
			private string m_buffer = "";
			#endregion

			#region User SET Properties
			/// <summary>
			/// The core's limits are enforced only by AddDays, AddMonths and AddYears; typing and
			/// the Date setter do not check them.
			/// </summary>
			public DateTime MinValue
			{
				get
				{
					return m_minDateTime;
				}
				set
				{
					m_minDateTime = value;
				}
			}

			public DateTime MaxValue
			{
				get
				{
					return m_maxDateTime;
				}
				set
				{
					m_maxDateTime = value;
				}
			}

			/// <summary>
			/// Blocks digit entry and every OnKeyDown action and switches the background brush.
			/// Mouse selection of parts and separator keys still work.
			/// </summary>
			public bool ReadOnly
			{
				get
				{
					return m_readOnly;
				}
				set
				{
					if (m_readOnly != value)
					{
						m_readOnly = value;
					}
				}
			}

			/// <summary>
			/// Compares the full DateTime, including time. The fields are set year first, then
			/// month, then day, and each may recompute tempDate. An intermediate combination that
			/// is not a real date is skipped without raising TempValueChanged.
			/// </summary>
			public DateTime Date
			{
				get
				{
					return m_Date;
				}
				set
				{
					bool changed = value != m_Date;
					m_Date = value;

					this.CurrentYear = m_Date.Year;
					this.CurrentMonth = m_Date.Month;
					this.CurrentDay = m_Date.Day;

					if (changed)
						if (ValueChanged != null)
							ValueChanged(this, EventArgs.Empty);

					this.Reset();
				}
			}
			#endregion

			#region Get_Set properties
			private DateTime m_minDateTime = DateTime.MinValue;
			private DateTime m_maxDateTime = DateTime.MaxValue;

			/// <summary>
			/// Changing the part discards any half-typed digits, so the next digit starts a fresh
			/// value.
			/// </summary>
			internal TzSelectedPart SelectedPart
			{
				get { return m_currentSelectedPart; }
				set
				{
					if (value != m_currentSelectedPart)
					{
						m_currentSelectedPart = value;
						m_buffer = string.Empty;
						Invalidate();
					}
				}
			}

			/// <summary>
			/// A new value repaints and recomputes tempDate through SetTempDate; the same value
			/// does neither.
			/// </summary>
			private int CurrentDay
			{
				get
				{
					return date_Day;
				}
				set
				{
					if (value != date_Day)
					{
						date_Day = value;
						Invalidate();
						SetTempDate();
					}
				}
			}

			private int CurrentMonth
			{
				get
				{
					return date_Month;
				}
				set
				{
					if (value != date_Month)
					{
						date_Month = value;
						Invalidate();
						SetTempDate();
					}
				}
			}

			/// <summary>
			/// Unlike the day and month setters, this builds tempDate itself with two-digit
			/// expansion: below 30 becomes 20xx, otherwise 19xx. For example, 7 becomes 2007 and 85
			/// becomes 1985. date_Year keeps the typed value until TryParseInputDate expands it.
			/// </summary>
			private int CurrentYear
			{
				get
				{
					return date_Year;
				}
				set
				{
					if (value != date_Year)
					{
						date_Year = value;
						Invalidate();
						int year = date_Year;
						if (year < 100)
						{
							year += ((year < 30) ? 2000 : 1900);
						}
						if (date_Month > 0 && date_Month <= 12 &&
							date_Day > 0 && date_Day <= DateTime.DaysInMonth(year, date_Month))
						{
							DateTime tempDate_ = new DateTime(year, date_Month, date_Day);
							bool changed = tempDate_ != this.tempDate;
							this.tempDate = tempDate_;
							if (changed)
								if (this.TempValueChanged != null)
									TempValueChanged(this, EventArgs.Empty);
						}
					}
				}
			}
			#endregion

			#region Regular methods
			/// <summary>
			/// Selectable lets the control take focus from clicks and Tab. ResizeRedraw repaints on
			/// every size change.
			/// </summary>
			public DateTimePickerCore()
			{
				SetStyle(ControlStyles.AllPaintingInWmPaint, true);
				SetStyle(ControlStyles.ResizeRedraw, true);
				SetStyle(ControlStyles.Selectable, true);
				InitializeGDIObjects();
			}

			/// <summary>
			/// Holds -1 until the first paint. After that GetFormattedValue reads it to decide
			/// whether to shorten the year.
			/// </summary>
			private float m_dpiX = -1;

			/// <summary>
			/// The current thread's date format is captured once; later culture changes do not
			/// update the separator.
			/// </summary>
			private void InitializeGDIObjects()
			{
				m_brushSelectionBack = System.Drawing.SystemBrushes.Highlight;
				this.UpdateTextBrush();
				m_brushSelectionText = System.Drawing.SystemBrushes.HighlightText;
				m_brushWindowBack = System.Drawing.SystemBrushes.Window;
				m_brushWindowBackReadOnly = System.Drawing.SystemBrushes.Control;
				m_dateTimeFormat = Thread.CurrentThread.CurrentCulture.DateTimeFormat;
			}

			/// <summary>
			/// Replaces the text brush with one in the current ForeColor, disposing the old one.
			/// </summary>
			private void UpdateTextBrush()
			{
				if (m_brushText != null)
				{
					m_brushText.Dispose();
					m_brushText = null;
				}
				m_brushText = new System.Drawing.SolidBrush(ForeColor);
				Invalidate();
			}

			/// <summary>
			/// True only while OnLeave or a Tab commits the fields. During that time the outer
			/// Value setter skips clamping, including for a ValueChanged handler that sets Value.
			/// </summary>
			public bool afterLeave = false;
			protected override void OnLeave(EventArgs e)
			{
				this.afterLeave = true;
				TryParseInputDate();
				base.OnLeave(e);
				this.afterLeave = false;
			}

			protected override void OnForeColorChanged(EventArgs e)
			{
				base.OnForeColorChanged(e);
				this.UpdateTextBrush();
			}

			/// <summary>
			/// Draws day, separator, month, separator and year left to right, each starting at the
			/// previous right edge. The three part rectangles are stored for hit testing in
			/// OnMouseDown.
			/// </summary>
			protected override void OnPaint(PaintEventArgs pe)
			{
				Graphics g = pe.Graphics;
				m_dpiX = g.DpiX;

				StringFormat drawFormat = new StringFormat(StringFormat.GenericDefault);
				drawFormat.Alignment = StringAlignment.Near;
				drawFormat.LineAlignment = StringAlignment.Center;
				drawFormat.FormatFlags = StringFormatFlags.NoWrap;
				drawFormat.Trimming = StringTrimming.None;

				if (!this.ReadOnly)
					g.FillRectangle(m_brushWindowBack, ClientRectangle);
				else
					g.FillRectangle(m_brushWindowBackReadOnly, ClientRectangle);
				RectangleF rc = DrawPartString(g, GetFormattedValue(DateTimePickerCore.TzSelectedPart.Day), 0, drawFormat, SelectedPart == DateTimePickerCore.TzSelectedPart.Day);
				this.m_dayRC = rc;
				rc = DrawPartString(g, m_dateTimeFormat.DateSeparator, rc.Right, drawFormat, false);

				rc = DrawPartString(g, GetFormattedValue(TzSelectedPart.Month), rc.Right, drawFormat, SelectedPart == TzSelectedPart.Month);
				this.m_monthRC = rc;
				rc = DrawPartString(g, m_dateTimeFormat.DateSeparator, rc.Right, drawFormat, false);

				rc = DrawPartString(g, GetFormattedValue(TzSelectedPart.Year), rc.Right, drawFormat, SelectedPart == TzSelectedPart.Year);
				this.m_yearRC = rc;
				base.OnPaint(pe);
			}

			/// <summary>
			/// Clicks on a separator or past the year leave the current part unchanged.
			/// </summary>
			protected override void OnMouseDown(MouseEventArgs e)
			{
				this.Focus();

				if (m_dayRC.Contains(e.X, e.Y))
				{
					SelectedPart = TzSelectedPart.Day;
				}
				else if (m_monthRC.Contains(e.X, e.Y))
				{
					SelectedPart = TzSelectedPart.Month;
				}
				else if (m_yearRC.Contains(e.X, e.Y))
				{
					SelectedPart = TzSelectedPart.Year;
				}
				base.OnMouseDown(e);
			}

			/// <summary>
			/// Plain Tab is not claimed, so it reaches ProcessCmdKey and normal focus navigation,
			/// while arrow keys are claimed and reach OnKeyDown. Keys whose code shares bits with
			/// Tab fall to the base rule while Shift alone is held.
			/// </summary>
			protected override bool IsInputKey(Keys keyData)
			{
				return ((keyData != Keys.Tab) && (((keyData & Keys.Tab) == 0) || (System.Windows.Forms.Control.ModifierKeys != Keys.Shift))) || base.IsInputKey(keyData);
			}

			/// <summary>
			/// Returning false for Up and Down keeps them from command handling so OnKeyDown
			/// adjusts the part. Alt+Down carries the Alt flag and does not match here. Return
			/// commits without a range prompt. Tab commits with afterLeave set before the parent
			/// sees the key.
			/// </summary>
			protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
			{
				if (keyData == Keys.Up || keyData == Keys.Down)
				{
					// To ignore  the Arrow Key data.
					return false;
				}
				if (keyData == Keys.Return)
				{
					TryParseInputDate();
				}
				if (keyData == Keys.Tab)
				{
					this.afterLeave = true;
					TryParseInputDate();
					this.afterLeave = false;
				}
				return base.ProcessCmdKey(ref msg, keyData);
			}

			/// <summary>
			/// Any character other than a digit, carriage return or Escape advances to the next
			/// part, so separators such as '/' move on. A '.' with an empty buffer is ignored, so
			/// after a two-digit part auto-advances, the typed '.' does not skip a second part.
			/// </summary>
			protected override void OnKeyPress(KeyPressEventArgs e)
			{
				if (e.KeyChar >= '0' && e.KeyChar <= '9')
				{
					if (!ReadOnly)
						ProcessChar(e.KeyChar);
				}
				else
				{
					if (e.KeyChar != '\r' && e.KeyChar != 27 && !(e.KeyChar == '.' && m_buffer == ""))
						NextPart();
				}
				base.OnKeyPress(e);
			}

			/// <summary>
			/// Up subtracts one from the selected part and Down adds one. Alt+Down raises DropDown
			/// instead, and Escape reverts the fields to the committed Date.
			/// </summary>
			protected override void OnKeyDown(KeyEventArgs e)
			{
				if (this.ReadOnly)
					return;
				Keys key = e.KeyCode;
				switch (key)
				{
					case Keys.Left:
						{
							PrevPart();
							break;
						}
					case Keys.Right:
						{
							NextPart();
							break;
						}
					case Keys.Up:
						{
							if (SelectedPart == TzSelectedPart.Day)
							{
								this.AddDays(-1);
							}
							else if (SelectedPart == TzSelectedPart.Month)
							{
								this.AddMonths(-1);
							}
							else if (SelectedPart == TzSelectedPart.Year)
							{
								this.AddYears(-1);
							}
							break;
						}
					case Keys.Down:
						{
							if ((this.DropDown != null) && e.Alt)
							{
								this.DropDown(this, EventArgs.Empty);
							}
							else
							{
								if (SelectedPart == TzSelectedPart.Day)
								{
									this.AddDays(1);
								}
								else
								{
									if (SelectedPart == TzSelectedPart.Month)
									{
										this.AddMonths(1);
									}
									else
									{
										if (SelectedPart == TzSelectedPart.Year)
										{
											this.AddYears(1);
										}
									}
								}
							}

							break;
						}
					case Keys.Home:
						{
							SelectedPart = TzSelectedPart.Day;
							break;
						}
					case Keys.End:
						{
							SelectedPart = TzSelectedPart.Year;
							break;
						}
					case Keys.Escape:
						{
							Reset();
							break;
						}
				}
				base.OnKeyDown(e);
			}

			/// <summary>
			/// A second digit that cannot continue the first moves to the next part before being
			/// stored. For example, typing 4 then 5 on the day sets day 4, then moves to the month
			/// and sets month 5. Day and month complete at two digits and advance; the year
			/// completes at four and stays selected.
			/// </summary>
			private void ProcessChar(char ch)
			{
				int len = m_buffer.Length;
				if (len == 1)
				{
					switch (SelectedPart)
					{
						case TzSelectedPart.Day:
							{
								if (!(m_buffer[0] == '0' || m_buffer[0] == '1' || m_buffer[0] == '2' || m_buffer[0] == '3'))
								{
									NextPart();
								}
								break;
							}
						case TzSelectedPart.Month:
							if (!(m_buffer[0] == '0' || m_buffer[0] == '1'))
							{
								NextPart();
							}
							break;
					}
				}
				m_buffer += ch.ToString();
				CheckCorrectInput();
				bool yearFull = (SelectedPart == TzSelectedPart.Year && m_buffer.Length == 4);
				if ((SelectedPart != TzSelectedPart.Year && m_buffer.Length == 2) || yearFull)
				{
					m_buffer = string.Empty;
					if (!yearFull)
						NextPart();
				}
			}

			/// <summary>
			/// Discards typed digits and reloads the fields from the committed Date.
			/// </summary>
			internal void Reset()
			{
				m_buffer = string.Empty;
				CurrentDay = m_Date.Day;
				CurrentMonth = m_Date.Month;
				CurrentYear = m_Date.Year;
				Invalidate();
			}

			/// <summary>
			/// Expands a two-digit year, then returns early if the fields already equal Date. A
			/// zero month or day reverts the fields. A day past the month's end is cut down, e.g.
			/// 31 in a 30-day month becomes 30. A construction failure also reverts. Core limits
			/// are not checked, and the Date setter raises ValueChanged.
			/// </summary>
			private bool TryParseInputDate()
			{
				m_buffer = string.Empty;
				if (CurrentYear < 100)
					CurrentYear = CurrentYear + (CurrentYear < 30 ? 2000 : 1900);

				if (this.Date.Year == this.CurrentYear &&
					this.Date.Month == this.CurrentMonth &&
					this.Date.Day == CurrentDay)
					return true;
				if (CurrentMonth == 0 || CurrentDay == 0)
				{
					Reset();
					return false;
				}

				int daysMaxCount = DateTime.DaysInMonth(CurrentYear, CurrentMonth);
				if (CurrentDay > daysMaxCount)
					CurrentDay = daysMaxCount;
				DateTime resultDate;
				try
				{
					resultDate = new DateTime(CurrentYear, CurrentMonth, CurrentDay);
				}
				catch
				{
					Reset();
					return false;
				}
				this.Date = resultDate;
				return true;
			}

			/// <summary>
			/// A buffer that parses to zero without a leading '0' is skipped. A leading '0' can set
			/// the part to 0 briefly, e.g. "0" then "05". Day is capped at 31, month at 12, and a
			/// negative year is raised to 0.
			/// </summary>
			private void CheckCorrectInput()
			{
				if (m_buffer.Length == 0)
				{
					return;
				}
				int value;
				Int32.TryParse(m_buffer, out value);
				if (value == 0 && m_buffer[0] != '0')
				{
					return;
				}
				switch (SelectedPart)
				{
					case TzSelectedPart.Day:
						{
							if (value > 31)
								value = 31;
							if (value != CurrentDay)
							{
								CurrentDay = value;
								return;
							}
							break;
						}
					case TzSelectedPart.Month:
						{
							if (value > 12)
								value = 12;
							if (value != CurrentMonth)
							{
								CurrentMonth = value;
								return;
							}
							break;
						}
					case TzSelectedPart.Year:
						{
							if (value < 0)
							{
								value = 0;
							}
							if (value != CurrentYear)
							{
								CurrentYear = value;
							}
							break;
						}
				}
			}

			/// <summary>
			/// Keeps the previous tempDate when the fields do not form a real date. Unlike
			/// CurrentYear, it uses date_Year as stored, without two-digit expansion.
			/// </summary>
			private void SetTempDate()
			{
				if (this.date_Month > 0 && this.date_Day > 0 && this.date_Day <= DateTime.DaysInMonth(this.date_Year, this.date_Month)
					 && this.date_Month > 0 && this.date_Month <= 12)
				{
					DateTime tempDate = new DateTime(this.date_Year, this.date_Month, this.date_Day);
					bool changed = tempDate != this.tempDate;
					this.tempDate = tempDate;
					if (changed)
						if (this.TempValueChanged != null)
							TempValueChanged(this, EventArgs.Empty);
				}
			}

			#region Draw variables
			private bool m_readOnly;
			private TzSelectedPart m_currentSelectedPart;
			private System.Globalization.DateTimeFormatInfo m_dateTimeFormat;

			private System.Drawing.RectangleF m_dayRC;
			private System.Drawing.RectangleF m_monthRC;
			private System.Drawing.RectangleF m_yearRC;

			private System.Drawing.Brush m_brushText;
			private System.Drawing.Brush m_brushSelectionBack;
			private System.Drawing.Brush m_brushSelectionText;
			private System.Drawing.Brush m_brushWindowBack;
			private System.Drawing.Brush m_brushWindowBackReadOnly;
			#endregion

			/// <summary>
			/// Day and month are zero-padded to two digits. Above 96 DPI the year shows only its
			/// last two digits, e.g. 1985 as "85".
			/// </summary>
			private string GetFormattedValue(TzSelectedPart part)
			{
				string ret = "";
				switch (part)
				{
					case TzSelectedPart.Day:
						{
							ret = CurrentDay.ToString();
							if (ret.Length < 2)
							{
								ret = "0" + ret;
							}
							break;
						}
					case TzSelectedPart.Month:
						{
							ret = CurrentMonth.ToString();
							if (ret.Length < 2)
							{
								ret = "0" + ret;
							}
							break;
						}
					case TzSelectedPart.Year:
						{
							if (this.m_dpiX > 96)
								ret = CurrentYear.ToString().Length >= 2 ? CurrentYear.ToString().Substring(CurrentYear.ToString().Length - 2) : CurrentYear.ToString();
							else
								ret = CurrentYear.ToString();
							break;
						}
				}
				return ret;
			}

			/// <summary>
			/// Height is forced to the control's height so LineAlignment.Center centres the text
			/// vertically. The returned rectangle gives the next part's left edge and the hit-test
			/// area.
			/// </summary>
			private RectangleF DrawPartString(Graphics g, String text, float ident, StringFormat sf, bool isSelected)
			{
				SizeF textSize = g.MeasureString(text, this.Font, this.Width, sf);
				textSize.Height = Height;
				RectangleF rc = new RectangleF(new PointF(ident, 0), textSize);
				if (isSelected)
				{
					g.FillRectangle(m_brushSelectionBack, rc);
					g.DrawString(text, this.Font, m_brushSelectionText, rc, sf);
				}
				else
				{
					g.DrawString(text, this.Font, m_brushText, rc, sf);
				}
				return rc;
			}

			/// <summary>
			/// Stops at Year. From None it selects Day.
			/// </summary>
			private void NextPart()
			{
				if ((int)SelectedPart < 3)
				{
					TzSelectedPart tmpSelectedPart = SelectedPart;
					SelectedPart += 1;
				}
			}

			/// <summary>
			/// Stops at Day, so it never returns to None.
			/// </summary>
			private void PrevPart()
			{
				if ((int)SelectedPart > 1)
				{
					TzSelectedPart tmpSelectedPart = SelectedPart;
					SelectedPart -= 1;
				}
			}

			/// <summary>
			/// When the fields are not a real date, only the day number moves, within 1 to 31, with
			/// no month rollover. Otherwise the date rolls across months and years, and a result
			/// outside the core's limits by day is rejected. Setting the three fields in turn can
			/// raise TempValueChanged more than once.
			/// </summary>
			public void AddDays(int offset)
			{
				DateTime d;
				try
				{
					d = new DateTime(CurrentYear, CurrentMonth, CurrentDay);
				}
				catch
				{
					if ((CurrentDay + offset) >= 1 && (CurrentDay + offset) <= 31)
						CurrentDay = CurrentDay + offset;
					return;
				}
				d = d.AddDays((double)offset);
				if (d.Date > this.MaxValue.Date || d.Date < this.MinValue.Date)
					return;
				this.CurrentDay = d.Day;
				this.CurrentMonth = d.Month;
				this.CurrentYear = d.Year;
			}

			/// <summary>
			/// The invalid-field fallback moves the month only within 1 to 12. Otherwise
			/// DateTime.AddMonths cuts the day to the target month's length before the limit check.
			/// </summary>
			public void AddMonths(int offset)
			{
				DateTime d;
				try
				{
					d = new DateTime(CurrentYear, CurrentMonth, CurrentDay);
				}
				catch
				{
					if ((CurrentMonth + offset) >= 1 && (CurrentMonth + offset) <= 12)
						CurrentMonth = CurrentMonth + offset;

					return;
				}
				d = d.AddMonths(offset);
				if (d.Date > this.MaxValue.Date || d.Date < this.MinValue.Date)
					return;
				this.CurrentDay = d.Day;
				this.CurrentMonth = d.Month;
				this.CurrentYear = d.Year;
			}

			/// <summary>
			/// The invalid-field fallback keeps the year within DateTime's 1 to 9999 range.
			/// Otherwise DateTime.AddYears applies, which moves a leap day to the last day of
			/// February in a non-leap year.
			/// </summary>
			public void AddYears(int offset)
			{
				DateTime d;
				try
				{
					d = new DateTime(CurrentYear, CurrentMonth, CurrentDay);
				}
				catch
				{
					if ((CurrentYear + offset) >= DateTime.MinValue.Year && (CurrentYear + offset) <= DateTime.MaxValue.Year)
						CurrentYear = CurrentYear + offset;

					return;
				}
				d = d.AddYears(offset);
				if (d.Date > this.MaxValue.Date || d.Date < this.MinValue.Date)
					return;
				this.CurrentDay = d.Day;
				this.CurrentMonth = d.Month;
				this.CurrentYear = d.Year;
			}
			#endregion
		}
		#endregion
	}
}
