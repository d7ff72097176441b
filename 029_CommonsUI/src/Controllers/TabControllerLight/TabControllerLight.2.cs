/*
 * Hosts several forms inside one user control and shows one of them at a time, chosen from a row
 * of tiles. Callers register nav items mapped to form types through Use before the control loads.
 * On Load, the tiles are bound from the content provider and the first tile's form is shown. A
 * tile click then asks the same provider for that item's form and embeds it in the scrollable
 * content area, replacing whatever was shown before.
 */
using CommonsUI.Controllers.API;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.WinExplorer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CommonsUI.Controllers.TabControllerLight
{
	/// <summary>
	/// Ein simples Control, welches auf Basis des WinExplorer Controls verschiedene Forms (Ansichten) administriert.
	/// Forms können per ImplementsTabControl Interface registriert werden. Als Tiles können nur die registrierten Typen angezeigt/benutzt werden.
	/// Sobald ein Tile angeklickt wird, wird die jeweilige, zugehörige Form innerhalb des Controls angezeigt. Somit ersetzt diese Control ein normales Tab-Control.
	/// </summary>
	public partial class TabControllerLight : XtraUserControl
	{
		private readonly IContentProvider _contentProvider;

		public TabControllerLight()
		{
			InitializeComponent();
			_contentProvider = new ContentProvider();
		}

		/// <summary>
		/// Must run before Load, because Load binds the tile list only once; returns this so calls
		/// can be chained.
		/// </summary>
		public TabControllerLight Use(Dictionary<INavItem, Type> items)
		{
			_contentProvider.Add(items);
			return this;
		}

		private void winExplorerView_HtmlElementMouseClick(object sender, WinExplorerViewHtmlElementEventArgs e)
		{
			// Clicks whose data item is not a NavItem are ignored.
			var item = e.DataItem as NavItem;
			if (item == null)
				return;            
			Select(item);
		}

		private void Select(INavItem item)
		{
			// When the provider has no form for the item, the currently shown form stays in place.
			if (!_contentProvider.TryGet(item, out var form))
				return;
			
			xtraScrollableControlContent.Visible = false;
			xtraScrollableControlContent.Controls.Clear();
			
			form.Dock = DockStyle.Fill;
			// A Form can only be added as a child control once it is no longer top-level; WinForms
			// throws otherwise.
			form.TopLevel = false;
			form.FormBorderStyle = FormBorderStyle.None;
			
			xtraScrollableControlContent.Controls.Add(form);

			// Copies the form's minimum scroll size so the container shows scroll bars when the
			// form's content is larger than the visible area.
			xtraScrollableControlContent.AutoScrollMinSize = form.AutoScrollMinSize;

			form.Show();
			xtraScrollableControlContent.Visible = true;
		}

		private void LoadNavItems()
		{
			gridControlExplorer.BeginUpdate();
			// Clearing the data source first forces a rebind even when the provider returns the
			// same list instance.
			gridControlExplorer.DataSource = null;
			gridControlExplorer.DataSource = _contentProvider.GetNavItems();
			gridControlExplorer.EndUpdate();
		}

		private void TabControllerLight_Load(object sender, EventArgs e)
		{
			if (DesignMode)
				return;
			LoadNavItems();

			var firstItem = _contentProvider.GetNavItems().FirstOrDefault(); //the first tile will automatically be selected on control load
			Select(firstItem);
		}
	}
}
