using Commons.Properties;

namespace Commons
{
    public enum AhvChangeType
    {
        [LocalizedDescription("AhvChangeType_Entry", typeof(Resources))]
        Entry = 1,

        [LocalizedDescription("AhvChangeType_Leave", typeof(Resources))]
        Leave = 2,

        // Other name callers use for the same value.
        LeaveCompany = Leave
    }
}
