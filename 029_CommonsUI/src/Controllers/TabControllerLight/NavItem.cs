/*
 * Plain settable implementation of INavItem holding an integer Id and a Title.
 */
using CommonsUI.Controllers.API;

namespace CommonsUI.Controllers.TabControllerLight
{
    public class NavItem : INavItem
    {
        public int Id { get; set; }

        public string Title { get; set; }
    }
}
