/*
 * A panel that can clone itself. The copy gets only Location, Size and BorderStyle, with no child
 * controls or other settings.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace PelriDor
{
	/// <summary>
	/// Description of TzPanel.
	/// </summary>
	public class TzPanel:Panel, ICloneable
	{
		public TzPanel()
		{
		}
		#region Implement ICloneable interface
		public object Clone()
		{
			TzPanel new_instance = new TzPanel();
			new_instance.Location = this.Location;
			new_instance.Size = this.Size;
			new_instance.BorderStyle = this.BorderStyle;
			return new_instance;
		}
		#endregion
	}
}
