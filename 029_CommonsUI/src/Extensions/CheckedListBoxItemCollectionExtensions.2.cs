/*
 * Finds the first checked-list item whose Value equals the given value, returning null when none
 * does.
 */
using DevExpress.XtraEditors.Controls;
using System.Collections;

namespace CommonsUI.Extensions
{
  public static class CheckedListBoxItemCollectionExtensions
  {
    public static CheckedListBoxItem FindItemByValue<T>(this CheckedListBoxItemCollection collection, T value)
    {
      foreach (CheckedListBoxItem item in (CollectionBase)collection)
      {
        // object.Equals treats two nulls as equal, so a null value matches an item whose Value is
        // null.
        if (object.Equals(item.Value, value))
        {
          return item;
        }
      }

      return null;
    }
  }
}
