using System;
using System.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;

namespace CommonsUI
{
    /// <summary>
    /// Factory Class to create UI Menus
    /// It stores items that are added into instances of the class itself which can be used then to create Menus for UI-Components
    /// such as GridControls, or TreeListControls
    /// </summary>
    public class MenuFactory
    {
        private class MenuActionItem<T>
        {
            private string _caption;
            private Image _image;
            private SvgImage _svgImage;
            private DXMenuItem _menuItem;
            private readonly IMenuAction<T> _menuAction;

            public MenuActionItem(IMenuAction<T> menuAction)
            {
                this._menuAction = menuAction;
            }

            public MenuActionItem<T> Caption(string caption)
            {
                this._caption = caption;
                return this;
            }

            public MenuActionItem<T> SvgImage(SvgImage image)
            {
                _svgImage = image;
                return this;
            }

            public MenuActionItem<T> Image(Image image)
            {
                _image = image;
                return this;
            }

            public DXMenuItem GetMenu()
            {
                if (_svgImage != null)
                {
                    return _menuItem ?? (_menuItem = UIHelper.CreateMenuItem(_caption, _svgImage, _menuAction.ClickHandler));
                }
                return _menuItem ?? (_menuItem = UIHelper.CreateMenuItem(_caption, _image, _menuAction.ClickHandler));
            }

            public Action<T, DXMenuItem> GetProcessor()
            {
                return _menuAction.MenuProcessor;
            }
        }

        /// <summary>
        /// The context menu items Archivieren and Dearchivieren of a grid: each runs its action's click handler, and its
        /// processor decides per row whether the item shows (the row travels in the item's Tag).
        /// </summary>
        public static System.Collections.Generic.Dictionary<DXMenuItem, Action<T, DXMenuItem>> UnArchiveMenus<T>(IMenuAction<T> archive, IMenuAction<T> unarchive)
        {
            var archiveItem = new MenuActionItem<T>(archive).Caption(Properties.Resources.MenuFactory_Archivieren);
            var unarchiveItem = new MenuActionItem<T>(unarchive).Caption(Properties.Resources.MenuFactory_Dearchivieren);
            return new System.Collections.Generic.Dictionary<DXMenuItem, Action<T, DXMenuItem>>
            {
                { archiveItem.GetMenu(), archiveItem.GetProcessor() },
                { unarchiveItem.GetMenu(), unarchiveItem.GetProcessor() }
            };
        }
    }

    public class MenuAction<T> : IMenuAction<T>
    {
        public MenuAction(EventHandler handler, Action<T, DXMenuItem> processor)
        {
            this.ClickHandler = handler;
            this.MenuProcessor = processor;
        }

        public EventHandler ClickHandler { get; }

        public Action<T, DXMenuItem> MenuProcessor { get; }
    }
}
