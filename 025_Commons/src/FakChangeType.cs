/*
 * Defines change kinds 1 to 3 with LocalizedDescription keys and no member 0. CantonChange has two
 * aliases, KantonsWechsel and UmzugKanton, both equal to 3.
 */
namespace Commons
{
    public enum FakChangeType
    {
        [LocalizedDescription("FakChangeType_Entry", typeof(Commons.Properties.Resources))]
        Entry = 1,
        [LocalizedDescription("FakChangeType_Leave", typeof(Commons.Properties.Resources))]
        Leave = 2,
        [LocalizedDescription("FakChangeType_CantonChange", typeof(Commons.Properties.Resources))]
        CantonChange = 3,

        // Other names callers use for the same values.
        Eintritt = Entry, Austritt = Leave, KantonsWechsel = CantonChange, UmzugKanton = CantonChange
    }
}
