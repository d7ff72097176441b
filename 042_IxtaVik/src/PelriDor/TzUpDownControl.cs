/*
 * Builds a narrow spin button whose up and down clicks raise UpPressed and DownPressed instead of
 * changing a value. UpdateEditText does nothing, so any text shown is left to the handlers.
 */
using System;
using System.Windows.Forms;

namespace PelriDor
{
	public class TzUpDownControl : UpDownBase
	{
		#region Events

		public event EventHandler DownPressed;
		public event EventHandler UpPressed;

		#endregion

		public TzUpDownControl()
		{
			Width = 18;
		}

		protected virtual void OnDownPressed()
		{
			if (DownPressed != null)
			{
				DownPressed(this, EventArgs.Empty);
			}
		}

		protected virtual void OnUpPressed()
		{
			if (UpPressed != null)
			{
				UpPressed(this, EventArgs.Empty);
			}
		}

		#region UpDownBase Members

		public override void DownButton()
		{
			OnDownPressed();
		}

		public override void UpButton()
		{
			OnUpPressed();
		}

		protected override void UpdateEditText()
		{
		}

		#endregion
	}
}
