/*
 * Tree node identified only by its name: two nodes with equal names are equal and hash alike, so
 * sets and dictionaries treat them as one node.
 */
namespace PayrollAdminUI.Model
{
    public class ServerTreeNode
    {
        internal ServerTreeNode(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public override bool Equals(object obj)
        {
            ServerTreeNode node = obj as ServerTreeNode;
            if (node == null)
            {
                return false;
            }

            // string.Equals here is ordinal and case-sensitive; a node with a null Name throws.
            return node.Name.Equals(Name);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Equal names give equal hashes: the result is 7 * 13 + hash, i.e. 91 plus the
                // name's hash, wrapping on overflow.
                int hash = Name.GetHashCode();
                int prime = 7;
                int result = 13;
                result = prime * result + hash;
                return result;
            }
        }
    }
}
