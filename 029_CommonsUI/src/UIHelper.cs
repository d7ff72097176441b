/*
 * Builds context menus whose items adapt to one data object. Items are registered once through the
 * chained AddMenuItem overloads, and each Build call sets each item's visibility and image from
 * the object passed in. The builder keeps the same DXMenuItem instances for its whole lifetime, so
 * every Build reuses and changes them. ProgressEventArgs carries an integer progress value and a
 * message for progress events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CommonsUI.Decorators;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Helpers;
using DevExpress.XtraSplashScreen;
using NLog;
using Commons;
using CommonsUI.Properties;


namespace CommonsUI
{
    public class PopupContextMenuBuilder<T>
    {
        private readonly List<DXMenuItem> _menuItems = new List<DXMenuItem>();
        private readonly Dictionary<DXMenuItem, Func<T, bool>> _filters = new Dictionary<DXMenuItem, Func<T, bool>>();
        private readonly Dictionary<DXMenuItem, Func<T, Image>> _imageFunctions = new Dictionary<DXMenuItem, Func<T, Image>>();


        /// <summary>
        /// Items without a filter keep whatever Visible value they already have, and items without
        /// an image function keep their image. The returned list is the builder's own field, not a
        /// copy, so adding to it changes what later builds return.
        /// </summary>
        public List<DXMenuItem> Build(T obj)
        {
            foreach(var item in _menuItems)
            {
                Func<T, bool> filter;
                _filters.TryGetValue(item, out filter);
                if (filter != null)
                {
                    item.Visible = filter.Invoke(obj);
                }

                Func<T, Image> imageFunction;
                _imageFunctions.TryGetValue(item, out imageFunction);
                if (imageFunction != null)
                {
                    item.Image = imageFunction.Invoke(obj);
                }
            }
            return _menuItems;
        }

        /// <summary>
        /// The item starts with no image. Build replaces it with imageFunction(obj) on every call,
        /// so a function that returns null clears the image.
        /// </summary>
        public PopupContextMenuBuilder<T> AddMenuItem(String text, Func<T, Image> imageFunction, Action<Object, EventArgs> onClick, bool addSeparator = false)
        {
            var menuitem = BuildMenuItem(text, null, onClick, addSeparator);
            _imageFunctions.Add(menuitem, imageFunction);
            _menuItems.Add(menuitem);
            return this;
        }

        public PopupContextMenuBuilder<T> AddMenuItem(String text, Image image, Action<Object, EventArgs> onClick, bool addSeparator = false)
        {
            var menuitem = BuildMenuItem(text, image, onClick, addSeparator);
            _menuItems.Add(menuitem);
            return this;
        }

        /// <summary>
        /// Example: a filter x =&gt; x.IsActive hides the item in Build when the object is
        /// inactive. It shows the item again on the next Build for an active object, because
        /// Visible is reassigned every time.
        /// </summary>
        public PopupContextMenuBuilder<T> AddMenuItem(String text, Image image, Action<Object, EventArgs> onClick,  Func<T, bool> filterAction, bool addSeparator = false)
        {
            var menuitem = BuildMenuItem(text, image, onClick, addSeparator);
            _filters.Add(menuitem, filterAction);
            _menuItems.Add(menuitem);
            return this;
        }


        private static DXMenuItem BuildMenuItem(String text, Image image, Action<Object, EventArgs> onClick,
            bool addSeparator = false)
        {
            var item = new DXMenuItem { Caption = text, Image = image, BeginGroup = addSeparator };
            item.Click += ItemOnClick(onClick);
            return item;
        }


        /// <summary>
        /// Wraps the handler so that a null onClick gives an item that does nothing when clicked
        /// instead of throwing.
        /// </summary>
        private static EventHandler ItemOnClick(Action<Object, EventArgs> onClick)
        {
            return (obj, eventArgs) => onClick?.Invoke(obj, eventArgs);
        }
    }

    public class ProgressEventArgs : EventArgs
    {
        public int Progress { get; set; }
        public string Message { get; set; }

        public ProgressEventArgs(int progress, string message)
        {
            Progress = progress;
            Message = message;
        }

    }


}
