/*
 * Builds a tab page whose caption comes from a TzLocalizationString and whose tooltip shows while
 * the mouse is over the page and is cleared when it leaves. The localization object raises
 * LocalizeString to replace the caption and UpdateBoundsRequired to ask for the page's screen
 * rectangle. Both handlers are attached in InitControl and detached in DoneControl before that
 * object is disposed. Through ITzAccessItem, the page reports one access area and counts as
 * accessible when that area is NONE or TzAccessManager allows it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using IxtaVik;

namespace PelriDor
{
	/// <summary>
	/// TzTabPage extends TabPage
	/// </summary>
	public class TzTabPage : TabPage, ITzAccessItem
	{
		private System.ComponentModel.Container components = null;
		private ToolTip tooltip = null;
		private TzLocalizationString m_Text = null;
		private TzAccessArea m_accessArea = TzAccessArea.NONE;

		public string TooltipText
		{
			get { return m_Text.ToolTipText; }
			set { m_Text.ToolTipText = value; }
		}

		public int TextID
		{
			set { m_Text.LocalizationID = value; }
		}

		public TzAccessArea AccessArea
		{
			get { return m_accessArea; }
			set { m_accessArea = value; }
		}

		public TzTabPage()
		{
			InitControl();
		}

		private void InitControl()
		{
			InitializeComponent();

			this.BackColor = Color.Transparent;
			tooltip = new ToolTip();
			m_Text = new TzLocalizationString(0, this.Text, this);
			m_Text.LocalizeString += new TzLocalizeStringEventHandler(Text_LocalizeString);
			m_Text.UpdateBoundsRequired += new TzLocalizeStringEventHandler(Text_UpdateBoundsRequired);
		}

		private void DoneControl()
		{
			if (tooltip != null)
			{
				tooltip.Dispose();
				tooltip = null;
			}
			if (m_Text != null)
			{
				m_Text.LocalizeString -= new TzLocalizeStringEventHandler(Text_LocalizeString);
				m_Text.UpdateBoundsRequired -= new TzLocalizeStringEventHandler(Text_UpdateBoundsRequired);
				m_Text.Dispose();
				m_Text = null;
			}
		}

		public void SetTooltip(string text)
		{
			tooltip.SetToolTip(this, text);
		}

		public void DelTooltip()
		{
			tooltip.RemoveAll();
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			SetTooltip((m_Text.LocalizationID == 0) ? ToolTipText : m_Text.ToolTipText);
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

			// call the base class
			base.Dispose(disposing);
		}

		private void Text_LocalizeString(object sender, TzLocalizeEventArgs args)
		{
			// The check shows the event can arrive on another thread. In that case the caption
			// change is posted to the UI thread with BeginInvoke rather than set directly.
			if (InvokeRequired)
			{
				BeginInvoke(new MethodInvoker(() => { Text = args.Text; }));
			}
			else
			{
				Text = args.Text;
			}
		}

		private void Text_UpdateBoundsRequired(object sender, TzLocalizeEventArgs args)
		{
			// Answers with the page's rectangle in screen coordinates: the client origin mapped to
			// the screen, combined with the page's size.
			args.Bounds = new Rectangle(PointToScreen(Point.Empty), Size);
		}

		#region ITzAccessItem Members

		/// <summary>
		/// Builds a new one-element array on each read.
		/// </summary>
		public Enum[] ItemEnums
		{
			get
			{
				return new Enum[] { m_accessArea };
			}
		}

		public bool Accessed
		{
			// NONE short-circuits the check, so a page with no access area never consults
			// TzAccessManager.
			get { return m_accessArea == TzAccessArea.NONE || TzAccessManager.Accessed(this); }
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
