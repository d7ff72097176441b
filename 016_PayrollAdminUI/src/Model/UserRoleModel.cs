/*
 * Pairs a user with a role and defines equality by the two ids, so the same pairing built twice
 * counts once in sets and lookups.
 */
using System;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminUI.Model
{
    internal class UserRoleModel
    {
        /// <summary>
        /// Leaves User and Role null, since both properties have no setters.
        /// </summary>
        internal UserRoleModel()
        {
        }

        internal UserRoleModel(IUser user, IRole role)
        {
            User = user;
            Role = role;
        }

        public IUser User { get; }
        public IRole Role { get; }


        public override bool Equals(object obj)
        {
            if (obj != null)
            {
                if (User.Id.Equals(((UserRoleModel) obj).User.Id))
                {
                    return Role.Id.Equals(((UserRoleModel) obj).Role.Id);
                }
            }

            return false;
        }

        public override int GetHashCode()
        {
            // Equal id pairs give equal hashes, matching Equals; because XOR is symmetric,
            // swapping the user and role id values also gives the same hash.
            return User.Id.GetHashCode() ^ Role.Id.GetHashCode();
        }

        public override string ToString()
        {
            // Shows User and Role through their own ToString results.
            return $"UserRoleModel [User:{User}, Role:{Role}]";
        }
    }
}
