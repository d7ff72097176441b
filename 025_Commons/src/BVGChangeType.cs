/*
 * Defines four enums of change and reason codes. Each enum is numbered from 0, and each member
 * carries a LocalizedDescription key built from the enum name and the member name in
 * Commons.Properties.Resources. Because every enum starts at 0, the default values are Entry,
 * EntryCompany, ChangeSalary and WithdrawalCompany. The alias names carry no description of their
 * own and share the value of the member they name, so Enum.ToString on a shared value may return
 * either name.
 */
namespace Commons
{
    public enum BVGChangeType
    {
        [LocalizedDescription("BVGChangeType_Entry", typeof(Commons.Properties.Resources))]
        Entry = 0,
        [LocalizedDescription("BVGChangeType_Withdrawal", typeof(Commons.Properties.Resources))]
        Withdrawal = 1,
        [LocalizedDescription("BVGChangeType_Mutation", typeof(Commons.Properties.Resources))]
        Mutation = 2,

        // Other names callers use for the same values.
        Anmeldung = Entry, Leave = Withdrawal, Austritt = Withdrawal
    }

    public enum BVGEntryType
    {
        [LocalizedDescription("BVGEntryType_EntryCompany", typeof(Commons.Properties.Resources))]
        EntryCompany = 0,
        /// <summary>
        /// This member has the same name and value, 1, as
        /// BVGWithdrawalType.InterruptionOfEmployment, but the two enums diverge after it. Others
        /// is 2 here and 3 there, so converting by number changes the member:
        /// (BVGWithdrawalType)BVGEntryType.Others gives Retirement.
        /// </summary>
        [LocalizedDescription("BVGEntryType_InterruptionOfEmployment", typeof(Commons.Properties.Resources))]
        InterruptionOfEmployment = 1,
        [LocalizedDescription("BVGEntryType_Others", typeof(Commons.Properties.Resources))]
        Others = 2,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("BVGEntryType_ReasonNotGiven", typeof(Commons.Properties.Resources))]
        ReasonNotGiven = 3,
        [LocalizedDescription("BVGEntryType_EntryWithBuyback", typeof(Commons.Properties.Resources))]
        EntryWithBuyback = 4,
        [LocalizedDescription("BVGEntryType_EntryWithoutBuyback", typeof(Commons.Properties.Resources))]
        EntryWithoutBuyback = 5
    }

    public enum BVGMutationType
    {
        [LocalizedDescription("BVGMutationType_ChangeSalary", typeof(Commons.Properties.Resources))]
        ChangeSalary = 0,
        [LocalizedDescription("BVGMutationType_ActivityRate", typeof(Commons.Properties.Resources))]
        ActivityRate = 1,
        [LocalizedDescription("BVGMutationType_ChangeBVG_LPP_Code", typeof(Commons.Properties.Resources))]
        ChangeBVG_LPP_Code = 2,
        [LocalizedDescription("BVGMutationType_Residence", typeof(Commons.Properties.Resources))]
        Residence = 3,
        [LocalizedDescription("BVGMutationType_Others", typeof(Commons.Properties.Resources))]
        Others = 4,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("BVGMutationType_ReasonNotGiven", typeof(Commons.Properties.Resources))]
        ReasonNotGiven = 5,
        [LocalizedDescription("BVGMutationType_Error", typeof(Commons.Properties.Resources))]
        Error = 6,
        [LocalizedDescription("BVGMutationType_FundChange", typeof(Commons.Properties.Resources))]
        FundChange = 7,
        /// <summary>
        /// Retirement is 8 here but 2 in BVGWithdrawalType. ReasonNotGiven is 5 here, 3 in
        /// BVGEntryType and 4 in BVGWithdrawalType.
        /// </summary>
        [LocalizedDescription("BVGMutationType_Retirement", typeof(Commons.Properties.Resources))]
        Retirement = 8,

        // Other names callers use for the same values.
        EmployeeProgressSalary = ChangeSalary
    }

    /// <summary>
    /// The alias Withdrawal in this enum is 0, while the same name in BVGChangeType is 1, so a
    /// value converted between the two by number lands on a different member.
    /// </summary>
    public enum BVGWithdrawalType
    {
        [LocalizedDescription("BVGWithdrawalType_WithdrawalCompany", typeof(Commons.Properties.Resources))]
        WithdrawalCompany = 0,
        [LocalizedDescription("BVGWithdrawalType_InterruptionOfEmployment", typeof(Commons.Properties.Resources))]
        InterruptionOfEmployment = 1,
        [LocalizedDescription("BVGWithdrawalType_Retirement", typeof(Commons.Properties.Resources))]
        Retirement = 2,
        [LocalizedDescription("BVGWithdrawalType_Others", typeof(Commons.Properties.Resources))]
        Others = 3,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("BVGWithdrawalType_ReasonNotGiven", typeof(Commons.Properties.Resources))]
        ReasonNotGiven = 4,
        [LocalizedDescription("BVGWithdrawalType_Discretion", typeof(Commons.Properties.Resources))]
        Discretion = 5,

        // Other names callers use for the same values.
        Withdrawal = WithdrawalCompany
    }
}
