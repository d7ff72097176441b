/*
 * Two distribution kinds, Einheit 0 and Ansatz 1; a value never assigned reads as Einheit.
 */
using Commons.Properties;

namespace Commons
{
    public enum VorerfassVerteiltyp
    {
        //für VorerfasstenLohnarten
        [LocalizedDescription(nameof(Resources.VorerfassVerteiltyp_Einheit), typeof(Resources))]
        Einheit = 0,

        [LocalizedDescription(nameof(Resources.VorerfassVerteiltyp_Ansatz), typeof(Resources))]
        Ansatz = 1
    }
}
