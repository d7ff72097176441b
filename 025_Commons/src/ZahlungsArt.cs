using Commons.Properties;

namespace Commons
{
    public enum ZahlungsArt
    {
        [LocalizedDescription(nameof(Resources.ZahlungsArt_Keine), typeof(Resources))]
        Keine = -1,

        [LocalizedDescription(nameof(Resources.ZahlungsArt_Fix), typeof(Resources))]
        Fix = 0,

        [LocalizedDescription(nameof(Resources.ZahlungsArt_Prozent), typeof(Resources))]
        Prozent,

        [LocalizedDescription(nameof(Resources.ZahlungsArt_Lohnart), typeof(Resources))]
        Lohnart
    }
}
