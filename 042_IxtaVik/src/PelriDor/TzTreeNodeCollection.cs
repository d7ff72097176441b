/*
 * Provides a typed view over an existing TreeNodeCollection. It keeps a reference to that
 * collection rather than a copy, so every call acts on the wrapped collection directly.
 */
using System.Collections;
using System.Windows.Forms;

namespace PelriDor
{
	public class TzTreeNodeCollection : IEnumerable
	{
		private TreeNodeCollection m_nodes;

		public TzTreeNodeCollection(TreeNodeCollection nodes)
		{
			m_nodes = nodes;
		}

		public TzTreeNode this[int index]
		{
			get
			{
				// Entries that are plain TreeNode objects come back as null.
				return (m_nodes[index]) as TzTreeNode;
			}
			set
			{
				m_nodes[index] = value;
			}
		}

		public int Count
		{
			get { return m_nodes.Count; }
		}

		public TreeNodeCollection RealNodes
		{
			get { return m_nodes; }
		}

		public int Add(TzTreeNode node)
		{
			TreeNode treeNode = (TreeNode)node;
			return m_nodes.Add(treeNode);
		}

		public void Remove(TzTreeNode node)
		{
			m_nodes.Remove((TreeNode)node);
		}

		public void Clear()
		{
			m_nodes.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return m_nodes.GetEnumerator();
		}
	}
}
