/*
 * Extension helpers that map a colour through the default look-and-feel's common skin and return
 * the first checked-list item or tree node matching a value.
 */
using System;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace CommonsUI {
    public static class Extensions {
        public static System.Drawing.Color Translate(this System.Drawing.Color color) {
            return CommonSkins.GetSkin(UserLookAndFeel.Default).TranslateColor(color);
        }

        public static CheckedListBoxItem FindItemByValue<T>(this CheckedListBoxItemCollection collection, T value) {
            foreach(CheckedListBoxItem item in collection) {
                // Object.Equals tolerates null on either side, so a null value matches an item
                // whose Value is null.
                if(Object.Equals(item.Value, value)) {
                    return item;
                }
            }
            return null;
        }

        public static TreeListNode FindByTag<T>(this TreeList list, T value, Func<object, T> converter) {
            // The converter's result must be non-null, because Equals is called on it for each
            // node's Tag.
            return list.FindNode(n => converter(n.Tag).Equals(value));
        }
    }
}
