/*
 * Settable implementation of a button bar entry that callers fill in.
 */
using CommonsUI.Controllers.API;
using System;

namespace CommonsUI.Controllers.NavBarControllerLight;

public class NavBarItem : INavBarItem
{
    public string Id { get; set; }
    public string Title { get; set; }
    public Action<INavBarItem> OnClick { get; set; }
}
