/*
 * Renders a horizontal bar of HTML buttons, one per item, and routes each click to the matching
 * item's callback. The link between a button and its item is the element id, which is set to the
 * item's Id when the markup is built.
 */
using CommonsUI.Controllers.API;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonsUI.Controllers.NavBarControllerLight
{
    public partial class NavBarControllerLight : XtraUserControl
    {
        public NavBarControllerLight()
        {
            InitializeComponent();
        }

        private List<INavBarItem> _navbarItems = new List<INavBarItem>();

        public NavBarControllerLight Use(List<INavBarItem> navbarItems)
        {
            _navbarItems = navbarItems;
            htmlContentControl1.HtmlTemplate.Template = BuildHtml();

            htmlContentControl1.Update();

            htmlContentControl1.ElementMouseClick += (s, e) =>
            {
                // Matches the clicked element's id to an item Id; with duplicate Ids only the
                // first item is called, and clicks outside a button find no item.
                var target = navbarItems.FirstOrDefault(x => x.Id == e.ElementId);
                if (target != null)
                {
                    target.OnClick?.Invoke(target);
                }
            };
            return this;
        }

        private string BuildHtml() { 
            // Each item becomes a div whose id is the item's Id, which the click handler relies
            // on.
            return $"<div class=\"h-container\">" +
            $"{string.Join(Environment.NewLine, _navbarItems.Select(x => $"<div id=\"{x.Id}\" class=\"button simple\">{x.Title}</div>"))}" +
            $"{Environment.NewLine}</div>";
        }

        private void TabControllerLight_Load(object sender, EventArgs e)
        {
            if (DesignMode)
                return;
        }
    }
}
