/*
 * Two-member enum with values 0 and 2, so the value 1 matches no member.
 */
using Commons.Properties;

namespace Commons
{
    public enum Anrede
    {
        [LocalizedDescription("Anrede_Frau",typeof(Resources))]
        Frau = 0,

        [LocalizedDescription("Anrede_Herr",typeof(Resources))]
        Herr = 2
    }
}
