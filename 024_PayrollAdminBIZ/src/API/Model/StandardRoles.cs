/*
 * Names the five standard roles as RoleDefinition objects and collects them in StdRoles; each name
 * equals a StringValue on RoleType, and the field Controller carries "Controlling".
 */
using System.Collections.Generic;

namespace PayrollAdminBIZ.API.Model
{
    public static class StandardRoles
    {
        /// <summary>
        /// These fields are not readonly; assigning a new RoleDefinition later leaves StdRoles
        /// holding the old one, since the list is filled once at type initialisation.
        /// </summary>
        public static RoleDefinition SysAdmin = new RoleDefinition("SysAdmin");
        public static RoleDefinition Admin = new RoleDefinition("Admin");
        public static RoleDefinition PowerUser = new RoleDefinition("PowerUser");
        public static RoleDefinition User = new RoleDefinition("User");
        public static RoleDefinition Controller = new RoleDefinition("Controlling");

        public static readonly List<RoleDefinition> StdRoles = new List<RoleDefinition>()
        {
            SysAdmin,
            Admin,
            PowerUser,
            User,
            Controller,
        };
    }

    /// <summary>
    /// Holds only a name, set once in the constructor; null is not rejected.
    /// </summary>
    public class RoleDefinition
    {
        public RoleDefinition(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

}
