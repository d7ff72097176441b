/*
 * Gives three choices numbered 0 to 2, CH, AUSLAND or both, each with a display resource key.
 */
namespace Commons
{
    public enum QSTOtherActivities
    {
        [LocalizedDescription("QSTOtherActivities_CH", typeof(Properties.Resources))]
        CH = 0,

        [LocalizedDescription("QSTOtherActivities_AUSLAND", typeof(Properties.Resources))]
        AUSLAND,

        [LocalizedDescription("QSTOtherActivities_CH_AND_AUSLAND", typeof(Properties.Resources))]
        CH_AND_AUSLAND,
    }
}
