/*
 * Defines three statuses, 0 to 2, with LocalizedDescription keys that do not repeat the member
 * names; for example, ACTIVE uses Lohnartstatus_Active. INACTIVE is the default.
 */
namespace Commons
{
    public enum LohnartStatus
    {
        [LocalizedDescription("Lohnartstatus_Inactive", typeof(Commons.Properties.Resources))]
        INACTIVE = 0,
        [LocalizedDescription("Lohnartstatus_ActiveOnCall", typeof(Commons.Properties.Resources))]
        ACTIVE_ON_CALL = 1,
        [LocalizedDescription("Lohnartstatus_Active", typeof(Commons.Properties.Resources))]
        ACTIVE = 2
    }
}
