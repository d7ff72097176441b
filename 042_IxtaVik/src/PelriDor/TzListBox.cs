/*
 * Lets the list box paint its non-client area first, then draws a custom border over it through
 * the window device context.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace PelriDor
{
	/// <summary>
	/// Description of TzListBox.
	/// </summary>
	public class TzListBox: System.Windows.Forms.ListBox
	{
		[DllImport("User32.dll")]
		private static extern IntPtr GetWindowDC(IntPtr hWnd);
		
		public TzListBox()
		{
			ResizeRedraw = true;
		}
		
		protected override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
			if (m.Msg == NativeMethods.WM_NCPAINT) {
				Graphics g = Graphics.FromHdc(GetWindowDC(m.HWnd));
				TzControlPaint.DrawBorder(g,0,0,this.Width-1,this.Height-1);
				DrawInnerBorder(g);
				g.Dispose();
			}
		}
		
		private void DrawInnerBorder(Graphics g)
		{
			
			// Draws a BackColor rectangle one pixel inside the outer border.
			g.DrawRectangle(new Pen(this.BackColor,0),1,1,Width-3,Height-3);
		}
	}
}
