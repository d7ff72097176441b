/*
 * Renders a row of HTML buttons, one per item, and sends a click on a button to that item's
 * handler by matching the clicked element id to the item Id.
 */
using CommonsUI.Controllers.API;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonsUI.Controllers.NavBarControllerLight;

public partial class NavBarControllerLight : XtraUserControl
{
    private List<INavBarItem> _navbarItems = [];

    public NavBarControllerLight()
    {
        InitializeComponent();
    }

    public NavBarControllerLight Use(List<INavBarItem> navbarItems)
    {
        _navbarItems = navbarItems;
        htmlContentControl1.HtmlTemplate.Template = BuildHtml();
        htmlContentControl1.Update();
        // A handler is added on every call and looks items up in the list passed to that call;
        // items sharing an Id resolve to the first one.
        htmlContentControl1.ElementMouseClick += (s, e) =>
        {
            var item = navbarItems.FirstOrDefault(x => x.Id == e.ElementId);
            if (item != null)
            {
                item.OnClick?.Invoke(item);
            }
        };
        return this;
    }

    /// <summary>
    /// E.g. items with ids A and B give two div buttons with id A and id B, one per line, inside
    /// the h-container div.
    /// </summary>
    private string BuildHtml()
    {
        return $@"<div class=""h-container"">" +
               string.Join(Environment.NewLine, _navbarItems.Select(x=>$@"<div id=""{x.Id}"" class=""button simple"">{x.Title}</div>")) +
               Environment.NewLine + $@"</div>";
    }

    private void TabControllerLight_Load(object sender, System.EventArgs e)
    {
        if (DesignMode)
        {
            return;
        }
    }
}
