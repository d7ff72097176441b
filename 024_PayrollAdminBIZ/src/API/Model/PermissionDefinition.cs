/*
 * PermissionDefinition pairs a string Id with an int OldId, both fixed in the constructor. It
 * overrides no equality, so as the RolePermissionMatrix dictionary key it matches only by
 * reference.
 */
namespace PayrollAdminBIZ.API.Model
{
    public class PermissionDefinition
    {
        public PermissionDefinition(int oldId, string id)
        {
            Id = id;
            OldId = oldId;
        }

        public string Id { get; }

        public int OldId { get; }
    }
}
