/*
 * Wraps a link label whose text is driven by a TzLocalizationString. The constructor builds that
 * object from the current Text, and its LocalizeString and UpdateBoundsRequired events call back
 * into the label to set Text and to report the label's screen bounds. Hovering shows the
 * localization object's tooltip text, and leaving removes it. Dispose with disposing true releases
 * the tooltip, detaches both handlers and disposes the localization object.
 */
using System;
using System.Security.Cryptography;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using IxtaVik;

namespace PelriDor
{
	/// <summary>
	/// Description of TzLinkLabel.
	/// </summary>
	public class TzLinkLabel: System.Windows.Forms.LinkLabel
	{
		/// <summary>
		/// Designer variable
		/// </summary>
		private System.ComponentModel.Container components;
		private ToolTip tooltip;
		private TzLocalizationString m_Text;
			
		/// <summary>
		/// Forwards to the localization object's ID, which starts at 0 from the constructor call in
		/// InitControl.
		/// </summary>
		public int TextID {
			get { return m_Text.LocalizationID; }
			set { m_Text.LocalizationID = value; }
		}
		public TzLinkLabel()
		{
			InitControl();
		}
		private void InitControl()
		{
			InitializeComponent();
			tooltip = new ToolTip();
			LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			FlatStyle = System.Windows.Forms.FlatStyle.System;
			m_Text = new TzLocalizationString(0,this.Text,this);
			m_Text.LocalizeString += new TzLocalizeStringEventHandler(Text_LocalizeString);
			m_Text.UpdateBoundsRequired += new TzLocalizeStringEventHandler(Text_UpdateBoundsRequired);
		}
		private void DoneControl()
		{
			if (tooltip != null) {
				tooltip.Dispose();
				tooltip = null;
			}
			if (m_Text != null) {
				m_Text.LocalizeString -= new TzLocalizeStringEventHandler(Text_LocalizeString);
				m_Text.UpdateBoundsRequired -= new TzLocalizeStringEventHandler(Text_UpdateBoundsRequired);
				m_Text.Dispose();
				m_Text  = null;
			}
			if (components != null) 
			{
				components.Dispose();
				components = null;
			}
		}
		public void SetTooltip(string text)
		{
			tooltip.SetToolTip(this,text);
		}
		public void DelTooltip()
		{
			tooltip.RemoveAll();
		}
		
		#region Overrides of inherited methods
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			// The tooltip text is read from the localization object on every enter, so a change
			// there shows on the next hover.
			SetTooltip(m_Text.ToolTipText);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			DelTooltip();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) 
			{
				DoneControl();
			}
			base.Dispose (disposing);
		}
		#endregion
		
		#region Events
		void Text_LocalizeString(object sender, TzLocalizeEventArgs args)
		{
			// The event may be raised off the UI thread, and BeginInvoke queues the assignment on
			// the control's thread and returns before Text changes.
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
			// Reports the label's rectangle in screen coordinates: the client origin mapped to the
			// screen, plus the control's size.
			args.Bounds = new Rectangle(PointToScreen(Point.Empty),Size);
		}
		#endregion
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
		}
	}
}
