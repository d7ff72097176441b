using Commons.Properties;

namespace Commons
{
    public enum Aufenthaltstyp
    {
        [LocalizedDescription("Aufenthaltstyp_Tagesaufenthalter",typeof(Resources))]
        Tagesaufenthalter = 0,

        [LocalizedDescription("Aufenthaltstyp_Wochenaufenthalter",typeof(Resources))]
        Wochenaufenthalter = 1,

        // Other names callers use for the same values.
        TAG = Tagesaufenthalter, WOCHE = Wochenaufenthalter
    }
}
