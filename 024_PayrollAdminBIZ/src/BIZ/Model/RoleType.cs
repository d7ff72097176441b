namespace PayrollAdminBIZ.BIZ.Model
{
    public enum RoleType
    {
        [Commons.StringValueAttribute("Admin")]
        Admin,

        [Commons.StringValueAttribute("User")]
        User,

        [Commons.StringValueAttribute("PowerUser")]
        PowerUser,

        [Commons.StringValueAttribute("SysAdmin")]
        SysAdmin,

        [Commons.StringValueAttribute("Controlling")] 
        Controlling,

        // The main program's read-only role of a deactivated client: the controlling role (reports only).
        [Commons.StringValueAttribute("Controlling")]
        Readonly = Controlling,
    }
}
