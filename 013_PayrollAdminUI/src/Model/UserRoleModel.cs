/*
 * Pairs a user with a role; the parameterless constructor leaves both null, and ToString prints
 * both.
 */
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model {
	internal class UserRoleModel {
		internal UserRoleModel() { }

		internal UserRoleModel(IUser user, IRole role) {
			User = user;
			Role = role;
		}

		public IUser User { get; }
		public IRole Role { get; }

		public override string ToString() {
			return $"UserRoleModel [User:{User}, Role:{Role}]";
		}
	}
}
