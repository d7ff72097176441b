/*
 * Makes a set of StepperMenu entries behave like radio buttons: selecting one clears the selection
 * of all others. AddMenus subscribes to each menu's SelectionChanging, SelectionChanged and Unlock
 * events; the controller passes changing and unlock events on unchanged and raises
 * MenuSelectionChanged only for a menu that became selected. The event argument classes carry the
 * data for these notifications.
 */
using System;
using System.Collections.Generic;
using Commons.API.Stepper;

namespace CommonsUI.Stepper
{
    public class SelectionChangedEventArg : EventArgs
    {
        public bool IsSelected { get; set; }
    }

    public class SelectionChangingEventArg : EventArgs
    {
        public StepperMenu Item { get; set; }
        public bool Cancel { get; set; }
    }

    public class MenuUnlockEventArg : EventArgs
    {
        public bool Unlock { get; set; }
        public StepperMenu Source { get; set; }
    }

    public class StepperMenuRadioController<T> where T : IStepperData
    {

        public EventHandler<SelectionChangingEventArg> MenuSelectionChanging;
        public EventHandler<MenuSelectionEvent> MenuSelectionChanged;
        public EventHandler<MenuUnlockEventArg> MenuUnlocked;

        /// <summary>
        /// Replaces the tracked list and subscribes to each entry; calling again with the same
        /// menus adds the handlers a second time. Must run before Select or SetMenuAsValid, which
        /// read the list.
        /// </summary>
        public void AddMenus(List<StepperMenu> items) {
            _menuItems = items;
            _menuItems.ForEach(x => x.SelectionChanged += SelectionChanged);
            _menuItems.ForEach(x => x.SelectionChanging += SelectionChanging);
            _menuItems.ForEach(x => x.Unlock += UnlockChanged);
        }

        /// <summary>
        /// First menu marked as selected, or null when none is.
        /// </summary>
        private StepperMenu Selected => _menuItems.Find(x => x.MenuSelected);

        /// <summary>
        /// Sets the flag and then deselects all other menus; MenuSelectionChanged is not raised
        /// from here directly.
        /// </summary>
        public void Select(StepperMenu item) {
            item.MenuSelected = true;
            UpdateUI(item);
        }

        public void SetMenuAsValid(bool valid) {
            // Throws NullReferenceException when no menu is selected.
            Selected.Valid = valid;
        }

        private void SelectionChanging(object source, SelectionChangingEventArg args) {
            var menu = source as StepperMenu;
            if (menu != null) MenuSelectionChanging?.Invoke(menu, args);
        }

        private void SelectionChanged(object source, EventArgs args) {
            var item = source as StepperMenu;
            if (item == null) return;
            // Deselection notifications are ignored, so only the newly selected menu triggers the
            // update and the event.
            if (!item.MenuSelected) return;
            UpdateUI(item);
            MenuSelectionChanged?.Invoke(item, new MenuSelectionEvent {Selected = item});
        }

        private void UnlockChanged(object source, MenuUnlockEventArg args) {
            var menu = source as StepperMenu;
            if (menu != null) MenuUnlocked?.Invoke(menu, args);
        }

        private void UpdateUI(StepperMenu selected) {
            _menuItems.ForEach(x =>
            {
                if (x != selected) x.MenuSelected = false;
            });
        }

        #region Fields

        private List<StepperMenu> _menuItems;

        #endregion
    }

    public class MenuSelectionEvent : EventArgs
    {
        public StepperMenu Selected { get; set; }
    }
}
