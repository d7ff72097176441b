/*
 * Bundles a list of user-role-client assignments with a role and an integer language code.
 */
using System.Collections.Generic;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model
{
	public class UserCopyContext {
		public List<IUserRoleClient> Assignements { get; set; }
		public IRole Role { get; set; }
		public int Language { get; set; }
	}
}
