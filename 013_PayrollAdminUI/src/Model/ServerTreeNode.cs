/*
 * Parses a server name whose leading asterisk marks the last used server, so "*srv" gives Name srv
 * with LastUsed true, and WriteName puts the asterisk back.
 */
using System;

namespace PayrollAdminUI.Model {
	public class ServerTreeNode {
		internal ServerTreeNode(string name) {
			if(name.StartsWith("*")) {
				LastUsed = true;
				Name = name.Substring(1);
			} else {
				Name = name;
			}
		}
		
		public string WriteName => LastUsed ? Name.Insert(0, "*") : Name;
		public bool LastUsed { get; set; }
		public string Name { get; }

		/// <summary>
		/// Equality and hashing use only Name and ignore LastUsed.
		/// </summary>
		public override bool Equals(object obj) {
			if(!(obj is ServerTreeNode n)) {
				return false;
			}

			return n.Name.Equals(Name);
		}

		public override int GetHashCode() {
			unchecked {
				var hash = 13 * 7;
				return hash + Name.GetHashCode();
			}
		}
	}
}
