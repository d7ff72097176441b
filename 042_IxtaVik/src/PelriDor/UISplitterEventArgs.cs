/*
 * Carries a drag's offsets, dx horizontal and dy vertical; UISplitter always leaves one of them
 * zero.
 */
using System;

namespace PelriDor
{
	public class UISplitterEventArgs : EventArgs
	{
		#region Public Fields

		public int dx;
		public int dy;
			
		#endregion


		#region constructor
		public UISplitterEventArgs(int dx, int dy)
		{
			this.dx = dx;
			this.dy = dy;
		}
		#endregion
	}
}
