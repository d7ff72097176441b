/*
 * Declares a navigation bar entry whose click handler receives the entry itself.
 */
using System;

namespace CommonsUI.Controllers.API
{
    public interface INavBarItem
    {
        string Id { get; set; }
        string Title { get; set; }
        Action<INavBarItem> OnClick { get; set; }
    }
}
