/*
 * Describes one button entry: its element id, shown text and click handler.
 */
using System;

namespace CommonsUI.Controllers.API;

public interface INavBarItem
{
    string Id { get; }
    string Title { get; }
    Action<INavBarItem> OnClick { get; }
}
