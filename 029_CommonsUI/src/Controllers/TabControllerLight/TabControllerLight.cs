/*
 * Shows a tile list of navigation items and hosts the form of the clicked item in a scrollable
 * panel below it. Use hands item-to-type pairs to a content provider; on load the tiles are filled
 * from the provider and the first item is shown. Clicking a tile swaps the hosted form.
 */
using CommonsUI.Controllers.API;
using DevExpress.XtraGrid.Views.WinExplorer;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonsUI.Controllers.TabControllerLight;

public partial class TabControllerLight : DevExpress.XtraEditors.XtraUserControl
{
    private readonly IContentProvider _contentProvider;

    public TabControllerLight()
    {
        InitializeComponent();
        _contentProvider = new ContentProvider();
    }

    public TabControllerLight Use(Dictionary<INavItem, Type> items)
    {
        _contentProvider.Add(items);
        return this;
    }

    private void winExplorerView_HtmlElementMouseClick(object sender, WinExplorerViewHtmlElementEventArgs e)
    {
        // Only tiles bound to NavItem objects are handled; any other data item is ignored.
        if (e.DataItem is not NavItem item)
        {
            return;
        }
        Select(item);
    }

    private void Select(INavItem item)
    {
        if (!_contentProvider.TryGet(item, out var form))
        {
            return;
        }
        // The panel stays hidden while the old content is removed and the new form is embedded,
        // and is shown again at the end.
        xtraScrollableControlContent.Visible = false;
        xtraScrollableControlContent.Controls.Clear();
        form!.Dock = System.Windows.Forms.DockStyle.Fill;
        // A Form can be added as a child control only when it is not top-level; borderless and
        // docked, it fills the panel like a page.
        form.TopLevel = false;
        form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        xtraScrollableControlContent.Controls.Add(form);
        // Copies the form's minimum scroll size so the panel scrolls when the form needs more room
        // than it has.
        xtraScrollableControlContent.AutoScrollMinSize = form.AutoScrollMinSize;
        form.Show();
        xtraScrollableControlContent.Visible = true;
    }

    private void LoadNavItems()
    {
        gridControlExplorer.BeginUpdate();
        gridControlExplorer.DataSource = null;
        gridControlExplorer.DataSource = _contentProvider.GetNavItems();
        gridControlExplorer.EndUpdate();
    }

    private void TabControllerLight_Load(object sender, System.EventArgs e)
    {
        if (DesignMode)
        {
            return;
        }

        // Tiles are loaded only here, so Use must be called before the control loads for its items
        // to appear.
        LoadNavItems();
        Select(_contentProvider.GetNavItems().FirstOrDefault());
    }
}
