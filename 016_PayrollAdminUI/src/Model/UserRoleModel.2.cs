/*
 * Pairs a user with a role. Two pairs are equal when both the user ids and the role ids match, so
 * the pair can be looked up in hashed collections.
 */
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model
{
    class UserRoleModel
    {
        #region Construction & Initialization

        internal UserRoleModel() { }

        internal UserRoleModel(IUser user, IRole role)
        {
            User = user;
            Role = role;
        }

        #endregion Construction & Initialization

        #region Public properties

        public IUser User { get; }

        public IRole Role { get; }

        #endregion Public properties

        #region Overrides

        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                // A non-null argument is cast without a type check, so it must be a UserRoleModel.
                return User.Id.Equals(((UserRoleModel)obj).User.Id)
                    && Role.Id.Equals(((UserRoleModel)obj).Role.Id);
            }

            return false;
        }

        public override int GetHashCode()
        {
            // XOR of the two id hashes, which matches Equals because equal pairs have equal ids.
            return User.Id.GetHashCode() ^ Role.Id.GetHashCode();
        }

        public override string ToString()
        {
            // string.Concat calls ToString on User and Role.
            return string.Concat("UserRoleModel [User:", User, ", Role:", Role, "]");
        }

        #endregion Overrides
    }
}
