/*
 * Plain data holder for one bar button: its element id, caption and click callback.
 */
using CommonsUI.Controllers.API;
using System;

namespace CommonsUI.Controllers.NavBarControllerLight
{
    public class NavBarItem : INavBarItem
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public Action<INavBarItem> OnClick { get; set; }
    }
}
