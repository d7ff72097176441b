/*
 * Reserve field kinds with values Numerisch 0, Text 1, Datum 2 and Hidden 3; only the first is
 * explicit, so inserting a member shifts those after it.
 */
using Commons.Properties;

namespace Commons
{
    public enum ReserveFeldTyp
    {
        [LocalizedDescription(nameof(Resources.ReserveFeldTyp_Numerisch), typeof(Resources))]
        Numerisch = 0,

        [LocalizedDescription(nameof(Resources.ReserveFeldTyp_Text), typeof(Resources))]
        Text,

        [LocalizedDescription(nameof(Resources.ReserveFeldTyp_Datum), typeof(Resources))]
        Datum,

        [LocalizedDescription(nameof(Resources.ReserveFeldTyp_Hidden), typeof(Resources))]
        Hidden
    }
}
