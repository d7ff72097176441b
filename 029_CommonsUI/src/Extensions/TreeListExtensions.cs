/*
 * Finds a tree node by converting each node's Tag with the given converter and comparing the
 * result with value through Equals.
 */
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using System;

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
