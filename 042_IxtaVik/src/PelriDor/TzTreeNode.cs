/*
 * Builds a tree node with a localized caption, two access enums and a typed view of its child
 * nodes. Init stores the license and access values as ItemEnums for TzAccessManager and subscribes
 * to the caption's LocalizeString event, which overwrites Text. Done detaches both handlers and
 * disposes the localization string when Dispose is called, as TzTreeView does for its root nodes.
 */
using System;
using System.Windows.Forms;
using IxtaVik;

namespace PelriDor
{
	public class TzTreeNode : TreeNode, IDisposable, ITzAccessItem
	{
		private TzLocalizationString m_Text;

		public int TextID
		{
			get { return m_Text.LocalizationID; }
			set { m_Text.LocalizationID = value; }
		}

		private Enum[] m_enums = null;
		private TzTreeNodeCollection m_Nodes = null;

		public new TzTreeNodeCollection Nodes
		{
			get { return m_Nodes; }
		}

		public TzTreeNode() : base()
		{
			Init();
		}

		public TzTreeNode(string text) : base()
		{
			Init();
			Text = text;
		}

		public TzTreeNode(string text, Enum licenseType, Enum accessType) : base()
		{
			Init(licenseType, accessType);
			Text = text;
		}

		public TzTreeNode(string text, int imageIndex, int selectedImageIndex) : base()
		{
			Init();
			Text = text;
			ImageIndex = imageIndex;
			SelectedImageIndex = selectedImageIndex;
		}

		private void Init()
		{
			// Wraps the node's own child collection, so additions and removals through Nodes
			// change the real tree.
			m_Nodes = new TzTreeNodeCollection(base.Nodes);
			Init(TzLicenseItemType.NONE, TzAccessArea.NONE);
		}

		private void Init(Enum licenseType, Enum accessType)
		{
			m_enums = new Enum[] { licenseType, accessType };
			m_Text = new TzLocalizationString(Text);
			m_Text.LocalizeString += new TzLocalizeStringEventHandler(Text_LocalizeString);
			m_Text.UpdateBoundsRequired += new TzLocalizeStringEventHandler(Text_UpdateBoundsRequired);
		}

		private void Done()
		{
			if (m_Text != null)
			{
				m_Text.LocalizeString -= new TzLocalizeStringEventHandler(Text_LocalizeString);
				m_Text.UpdateBoundsRequired -= new TzLocalizeStringEventHandler(Text_UpdateBoundsRequired);
				m_Text.Dispose();
				m_Text = null;
			}
		}

		private void Text_LocalizeString(object sender, TzLocalizeEventArgs args)
		{
			Text = args.Text;
		}

		/// <summary>
		/// Leaves the requested bounds untouched.
		/// </summary>
		private void Text_UpdateBoundsRequired(object sender, TzLocalizeEventArgs args)
		{
		}

		#region IDisposable Members

		public void Dispose()
		{
			System.GC.SuppressFinalize(this);
			Dispose(true);
		}

		private void Dispose(bool disposing)
		{
			if (disposing)
			{
				Done();
			}
		}

		#endregion

		#region ITzAccessItem Members

		public Enum[] ItemEnums
		{
			get { return m_enums; }
		}

		public bool Accessed
		{
			// Unlike TzTabPage, there is no shortcut for NONE: every query goes to
			// TzAccessManager.
			get { return TzAccessManager.Accessed(this); }
		}

		#endregion
	}

}
