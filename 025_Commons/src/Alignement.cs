/*
 * Two-member enum, Horizontal = 0 and Vertical = 1, with display names taken from resource keys.
 */
using Commons.Properties;

namespace Commons
{
    public enum Alignement
    {
        [LocalizedDescription("Alignement_Horizontal",typeof(Resources))]
        Horizontal = 0,

        [LocalizedDescription("Alignement_Vertical",typeof(Resources))]
        Vertical = 1
    }
}
