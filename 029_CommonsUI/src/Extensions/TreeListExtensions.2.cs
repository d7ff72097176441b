/*
 * Finds the first tree node whose Tag, passed through the converter, equals the given value.
 */
using System;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace CommonsUI.Extensions
{
  internal static class TreeListExtensions
  {
    public static TreeListNode FindByTag<T>(this TreeList list, T value, Func<object, T> converter)
    {
      return list.FindNode(n => converter(n.Tag).Equals(value));
    }
  }
}
