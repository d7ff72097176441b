namespace Commons
{
    public enum BVGChangeType
    {
        [LocalizedDescription("BVGChangeType_Entry", typeof(Commons.Properties.Resources))]
        Entry = 0,
        [LocalizedDescription("BVGChangeType_Withdrawal", typeof(Commons.Properties.Resources))]
        Withdrawal = 1,
        [LocalizedDescription("BVGChangeType_Mutation", typeof(Commons.Properties.Resources))]
        Mutation = 2
    }

    public enum BVGEntryType
    {
        [LocalizedDescription("BVGEntryType_EntryCompany", typeof(Commons.Properties.Resources))]
        EntryCompany = 0,
        [LocalizedDescription("BVGEntryType_InterruptionOfEmployment", typeof(Commons.Properties.Resources))]
        InterruptionOfEmployment = 1,
        [LocalizedDescription("BVGEntryType_Others", typeof(Commons.Properties.Resources))]
        Others = 2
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
        Others = 4
    }

    public enum BVGWithdrawalType
    {
        [LocalizedDescription("BVGWithdrawalType_WithdrawalCompany", typeof(Commons.Properties.Resources))]
        WithdrawalCompany = 0,
        [LocalizedDescription("BVGWithdrawalType_InterruptionOfEmployment", typeof(Commons.Properties.Resources))]
        InterruptionOfEmployment = 1,
        [LocalizedDescription("BVGWithdrawalType_Retirement", typeof(Commons.Properties.Resources))]
        Retirement = 2,
        [LocalizedDescription("BVGWithdrawalType_Others", typeof(Commons.Properties.Resources))]
        Others = 3
    }
}
