/*
 * Navigation entry with a string id, a title and a click callback taking an item.
 */
using System;

namespace CommonsUI.Controllers.API;

public interface INavBarItem 
{
    string Id { get; set; }
    string Title { get; set; }
    Action<INavBarItem> OnClick { get; set; }
}
