/*
 * Tags a target with a tree view type and a continue-on-error flag, both fixed in the constructor
 * and exposed through read-only properties.
 */
using System;
using System.Windows.Forms;

namespace IxtaVik
{
    public class TzTreeViewItemAttribute : System.Attribute
    {
		private TzTreeViewType m_type;
		private bool m_continueOnError;

		public TzTreeViewItemAttribute(TzTreeViewType type, bool continueOnErr)
        {
			m_type = type;
			m_continueOnError = continueOnErr;
        }

		public TzTreeViewType TreeViewType { get { return m_type; } }
		public bool ContinueOnError { get { return m_continueOnError; } }
    }
}
