/*
 * Finds the first checked-list item whose Value equals the given value, or returns null.
 */
using DevExpress.XtraEditors.Controls;

namespace CommonsUI.Extensions
{
    public static class CheckedListBoxItemCollectionExtensions
    {
        public static CheckedListBoxItem FindItemByValue<T>(this CheckedListBoxItemCollection collection, T value)
        {
            foreach (CheckedListBoxItem item in collection)
            {
                // Values are compared as boxed objects: int 5 matches an item holding int 5 but
                // not one holding long 5.
                if (object.Equals(item.Value, value))
                    return item;
            }

            return null;
        }
    }
}
