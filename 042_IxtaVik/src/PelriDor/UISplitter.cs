/*
 * Lets the user drag a thin bar to resize the neighbouring areas of its UI parent. A left press
 * starts a drag: the bar records its screen position and draws an inverted outline of its own
 * size. Mouse moves shift that outline along one axis, but only while the pointer stays inside the
 * MinExtra to MinSize range, measured in the parent's client coordinates. Releasing the button or
 * leaving the control erases the outline and raises OnSplit with the distance moved. The back
 * colour follows the current UISchema and is refreshed whenever the schema changes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PelriDor
{
	public class UISplitter : Control
	{
		public event UISplitterEventHandler OnSplit;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Parent whose client coordinates bound the drag range in OnMouseMove.
		/// </summary>
		UI m_Parent;

		/// <summary>
		/// True from a left press until the drag ends on release or leave; only while it is set are
		/// moves tracked and OnSplit raised.
		/// </summary>
		bool m_IsActive;
		/// <summary>
		/// Screen position of the bar when the press began; OnSplit reports the difference between
		/// this and the final position.
		/// </summary>
		Point m_OldPoint;
		Point m_NewPoint;
		/// <summary>
		/// Screen position where the outline is currently drawn; every redraw first inverts here
		/// again to erase the previous outline.
		/// </summary>
		Point m_Point;
		/// <summary>
		/// Exclusive lower and upper limits, in parent client coordinates, for the dragged position
		/// on the splitter's axis.
		/// </summary>
		int m_MinExtra;
		int m_MinSize;
		UISplitterType m_Type;

		public UISplitter(UI parent)
		{
			m_Parent = parent;
			InitControl();
			InitializeComponent();
		}

		#region Properties

		public int MinExtra
		{
			get { return m_MinExtra; }
			set { m_MinExtra = value; }
		}

		public int MinSize
		{
			get { return m_MinSize; }
			set { m_MinSize = value; }
		}

		public UISplitterType SplitterType
		{
			get { return m_Type; }
			set { m_Type = value; }
		}

		#endregion

		#region Methods

		private void InitControl()
		{
			Name = "UISplitter";
			BackColor = UISchema.Current.BackgroundColor;
			// Keeps the splitter from taking keyboard focus.
			SetStyle(ControlStyles.Selectable, false);
			UISchema.SchemaChanged += new UISchema.SchemaChangedEventHandler(UISchema_SchemaChanged);
		}

		private void InvokeOnSplit(UISplitterEventArgs args)
		{
          if (OnSplit != null)
          {
            OnSplit(this,args);
          }
        }

		private void UpdateControl()
		{
			BackColor = UISchema.Current.BackgroundColor;
		}

		#endregion

		#region Events

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter (e);
          m_IsActive = false;

		  // Picks the resize cursor for the axis; any other type value keeps the current cursor.
		  switch (m_Type)
		  {
			case UISplitterType.Horizontal:
				Cursor = Cursors.HSplit;
				break;
			case UISplitterType.Vertical:
				Cursor = Cursors.VSplit;
				break;
		  }

		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave (e);
          // Leaving the control while dragging ends the drag the same way as releasing the button.
          if (m_IsActive)
          {
            m_NewPoint = m_Point;

            switch (m_Type)
            {
              case UISplitterType.Horizontal:
                // FillReversibleRectangle inverts screen pixels, so drawing the same rectangle
                // again erases the outline left by the press or the last move.
                ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                // The horizontal type reports only vertical movement: a press at screen y 300 and
                // a drop at y 340 gives dx 0, dy 40.
                InvokeOnSplit(new UISplitterEventArgs(0, m_NewPoint.Y - m_OldPoint.Y));
                break;
              case UISplitterType.Vertical:
                ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                InvokeOnSplit(new UISplitterEventArgs(m_NewPoint.X - m_OldPoint.X, 0));
                break;
            }

            m_IsActive = false;
          }
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown (e);

          if (e.Button == MouseButtons.Left)
          {
            m_IsActive = true;

            // Screen coordinates are used because FillReversibleRectangle draws on the screen, not
            // inside the control.
            m_Point = this.PointToScreen(new Point(0, 0));
            m_OldPoint = m_Point;

            switch (m_Type)
            {
              case UISplitterType.Horizontal:
                ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                break;
              case UISplitterType.Vertical:
                ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                break;
            }
          }
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove (e);

          if (m_IsActive)
          {
            Point p;
            Point p1;

            switch (m_Type)
            {
              case UISplitterType.Horizontal:
                // Keeps the bar's left edge and follows only the pointer's Y, then converts the
                // point to the parent's client space for the range test.
                p = PointToScreen(new Point(0, e.Y));
                p1 = m_Parent.PointToClient(p);

                // Both bounds are exclusive, and outside them the outline stays at its last valid
                // spot. For example, with MinExtra 50 and MinSize 400, a pointer at parent y 420
                // leaves the outline where it was.
                if (p1.Y > m_MinExtra && p1.Y < m_MinSize)
                {
                  // Erase the old outline, then draw at the new spot; this order keeps exactly one
                  // outline on screen.
                  ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                  m_Point = p;
                  ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                }
                break;
              case UISplitterType.Vertical:
                p = PointToScreen(new Point(e.X, 0));
                p1 = m_Parent.PointToClient(p);

                if (p1.X > m_MinExtra && p1.X < m_MinSize)
                {
                  ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                  m_Point = p;
                  ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                }
                break;
            }
          }
		}

		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp (e);

          if (m_IsActive)
          {
            m_NewPoint = m_Point;

            switch (m_Type)
            {
              case UISplitterType.Horizontal:
                // This last inversion erases the outline before the listeners resize anything.
                ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                InvokeOnSplit(new UISplitterEventArgs(0, m_NewPoint.Y - m_OldPoint.Y));
                break;
              case UISplitterType.Vertical:
                ControlPaint.FillReversibleRectangle(new Rectangle(m_Point, Size), BackColor);
                InvokeOnSplit(new UISplitterEventArgs(m_NewPoint.X - m_OldPoint.X, 0));
                break;
            }

            m_IsActive = false;
          }
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void UISchema_SchemaChanged()
		{
			UpdateControl();
		}

		#endregion

		#region Code generated by WinForms Designer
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
