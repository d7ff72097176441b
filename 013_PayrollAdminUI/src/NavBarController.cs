/*
 * Keeps a map from nav bar items, each with its group and allowed roles, to the action it runs,
 * and shows only the items whose role list contains the signed-in user's role. Callers register
 * entries fluently, then call HideAllItems before ShowItems, because ShowItems only ever switches
 * items on. Clicking an item, or switching to a group, looks up the mapped action and runs it.
 * Dispose detaches the handlers attached in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraNavBar;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI
{
    internal class NavBarController : IDisposable
    {
        private readonly NavBarControl _navBarControl;

        private NavBarGroup _activeGroup;

        private readonly Dictionary<CategorizedNavBarItem, Action> _actionMappings
            = new Dictionary<CategorizedNavBarItem, Action>();

        /// <summary>
        /// Pairs an item with its group and the roles allowed to see it; SetVisible filters on
        /// Roles, and the click handlers find entries by Item.
        /// </summary>
        private class CategorizedNavBarItem
        {
            public CategorizedNavBarItem(NavBarGroup group, NavBarItem item, List<RoleDefinition> roles)
            {
                Group = group;
                Item = item;
                Roles = roles;
            }

            public NavBarGroup Group { get; }
            public NavBarItem Item { get; }
            public List<RoleDefinition> Roles { get; }
        }

        internal NavBarController(NavBarControl control)
        {
            _navBarControl = control;
            // Handlers are attached once here, so only items already in the control's Items
            // collection at construction raise clicks to this controller.
            SubscribeAll();
        }

        public NavBarController Register(NavBarGroup group, NavBarItem item, List<RoleDefinition> type, Action action)
        {
            var categorizedNavBarItem = new CategorizedNavBarItem(group, item, type);
            if (!_actionMappings.ContainsKey(categorizedNavBarItem))
            {
                _actionMappings.Add(categorizedNavBarItem, action);
            }

            return this;
        }

        public NavBarController ExpandAll()
        {
            foreach (NavBarGroup group in _navBarControl.Groups)
            {
                group.Expanded = true;
            }
            return this;
        }

        /// <summary>
        /// Touches only registered items; unregistered items and all groups keep their current
        /// state.
        /// </summary>
        public NavBarController HideAllItems()
        {
            _actionMappings.Keys.ToList().ForEach(x => x.Item.Visible = false);
            return this;
        }

        /// <summary>
        /// Switches on the role's items, then shows each group only if one of its links is visible,
        /// so a group whose items are all hidden for this role disappears.
        /// </summary>
        public NavBarController ShowItems(IUserAuthContext ctx)
        {
            SetVisible(true, ctx);
            UpdateGroupVisibility();
            return this;
        }

        private void UpdateGroupVisibility()
        {
            foreach (NavBarGroup group in _navBarControl.Groups)
            {
                group.Visible = group.ItemLinks.Any(x => x.Visible);
            }
        }

        private void SetVisible(bool visible, IUserAuthContext ctx)
        {
            var currentRole = GetRoleDefinition(ctx);
            var items = _actionMappings
                .Where(x => x.Key.Roles.Contains(currentRole))
                .ToList();

            items.ForEach(x => x.Key.Item.Visible = visible);
            if (items.Count > 0)
            {
                items.First().Key.Group.Visible = visible;
            }
        }

        /// <summary>
        /// Matches the context's role name against the standard roles ignoring case, so "admin"
        /// finds "Admin"; First throws if no standard role has that name.
        /// </summary>
        private static RoleDefinition GetRoleDefinition(IUserAuthContext ctx)
        {
            return StandardRoles.StdRoles.First(
                x => string.Equals(x.Name, ctx.Role.Name, StringComparison.CurrentCultureIgnoreCase));
        }

        private void SubscribeAll()
        {
            _navBarControl.ActiveGroupChanged += ActiveGroupChanged;
            foreach (NavBarItem navBarItem in _navBarControl.Items)
            {
                navBarItem.LinkClicked += NavBarLinkEventHandler;
            }
        }

        /// <summary>
        /// Selecting a group selects its first link and runs that item's action at once, so opening
        /// a group acts like clicking its first entry; a null action is skipped.
        /// </summary>
        private void ActiveGroupChanged(object sender, NavBarGroupEventArgs e)
        {
            _activeGroup = e.Group;
            if (_activeGroup != null)
            {
                _activeGroup.SelectedLinkIndex = 0;
                var selectedItem = _activeGroup.SelectedLink.Item;
                // First throws if the group's first item was never registered.
                _actionMappings.First(x => x.Key.Item == selectedItem).Value?.Invoke();
            }
        }

        private void UnSubscribeAll()
        {
            foreach (NavBarItem navBarItem in _navBarControl.Items)
            {
                navBarItem.LinkClicked -= NavBarLinkEventHandler;
            }

            _navBarControl.ActiveGroupChanged -= ActiveGroupChanged;
        }

        private void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs args)
        {
            if (sender is NavBarItem item)
            {
                // Runs the action registered for the clicked item; First throws for an
                // unregistered item.
                _actionMappings.First(x => x.Key.Item == item).Value();
            }
        }

        #region Dispose

        /// <summary>
        /// Only detaches handlers; the nav bar control itself stays with its owner.
        /// </summary>
        public void Dispose()
        {
            UnSubscribeAll();
        }

        #endregion
    }
}
