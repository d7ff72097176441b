/*
 * Tree node identified only by its name, so two nodes with the same name count as equal and hash
 * alike.
 */
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using System;

namespace PayrollAdminUI.Model
{
    public class ServerTreeNode
    {
        #region Construction & Initialization

        internal ServerTreeNode(string name)
        {
            Name = name;
        }

        #endregion Construction & Initialization

        #region Public properties

        public string Name { get; }

        #endregion Public properties

        #region Overrides

        public override bool Equals(object obj)
        {
            var node = obj as ServerTreeNode;
            if (node == null)
            {
                return false;
            }
            // Ordinal, case-sensitive comparison: "SQL1" and "sql1" are different nodes.
            return node.Name.Equals(Name);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Depends only on Name, so equal nodes always give the same hash; unchecked lets
                // the addition wrap around on overflow instead of throwing.
                return 13 * 7 + Name.GetHashCode();
            }
        }

        #endregion Overrides
    }
}
