/*
 * Immutable pairing of an integer OldId with a string Id; since Equals and GetHashCode are not
 * overridden, instances compare by reference.
 */
namespace PayrollAdminBIZ.API.Model
{
    public class PermissionDefinition
    {
        public PermissionDefinition(int oldId, string id)
        {
            this.Id = id;
            this.OldId = oldId;
        }

        public string Id { get; }

        public int OldId { get; }
    }
}
