/*
 * Makes a set of stepper menus behave like a radio group. AddMenus stores the list and subscribes
 * to each menu's changing, changed and unlock events. When one menu becomes selected, every other
 * menu's selection flag is cleared, and the events are re-raised through the controller's public
 * handlers. Select, SetMenuAsValid and Selected all depend on AddMenus having stored the list
 * first.
 */
using System;
using System.Collections.Generic;
using Commons.API.Stepper;

namespace CommonsUI.Stepper
{
    public class StepperMenuRadioController<T> where T : IStepperData
    {
        /// <summary>
        /// This is the caller's own list, kept by reference rather than copied.
        /// </summary>
        private List<StepperMenu> _menuItems;
        

        public void AddMenus(List<StepperMenu> items)
        {
            _menuItems = items;
            _menuItems.ForEach( x => x.SelectionChanged += SelectionChanged );
            _menuItems.ForEach( x => x.SelectionChanging += SelectionChanging );
            _menuItems.ForEach( x => x.Unlock += UnlockChanged );
        }

        public void Select(StepperMenu item)
        {
            // The flag is set before the others are cleared. UpdateUI then skips the menu passed
            // in, so it stays the only selected one.
            item.MenuSelected = true;
            UpdateUI(item);
        }

        public void SetMenuAsValid(bool valid)
        {
            Selected.Valid = valid;
        }

        /// <summary>
        /// Returns the first menu flagged as selected, or null when none is.
        /// </summary>
        private StepperMenu Selected => _menuItems.Find(x => x.MenuSelected);
        public EventHandler<SelectionChangingEventArg> MenuSelectionChanging;
        public EventHandler<MenuSelectionEvent> MenuSelectionChanged;
        public EventHandler<MenuUnlockEventArg> MenuUnlocked;


        private void SelectionChanging(object source, SelectionChangingEventArg args)
        {
            if (source is StepperMenu)
                MenuSelectionChanging?.Invoke(source, args);
        }

        private void SelectionChanged(object source, EventArgs args)
        {
            // Deselected menus may also raise SelectionChanged. Only the menu that is now selected
            // clears the others and fires MenuSelectionChanged, so the clearing done in UpdateUI
            // does not cascade.
            if (!(source is StepperMenu menu) || !menu.MenuSelected)
                return;

            UpdateUI(menu);
            MenuSelectionChanged?.Invoke(source, new MenuSelectionEvent
            {
                Selected = menu
            });
        }

        private void UnlockChanged(object source, MenuUnlockEventArg args)
        {
            if (source is StepperMenu)
                MenuUnlocked?.Invoke(source, args);
        }

        /// <summary>
        /// Every menu except the given one is set to unselected. Any SelectionChanged they raise in
        /// turn returns early at the check above.
        /// </summary>
        private void UpdateUI(StepperMenu selected) => _menuItems.ForEach(x =>
        {
            if (x != selected)
                x.MenuSelected = false;
        });
    }
}
