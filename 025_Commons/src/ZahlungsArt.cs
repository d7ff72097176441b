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
        Lohnart,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        PRO_STUNDE = Fix, Spezifischer_Festbetrag = Fix, PRO_LOHNART = Prozent, Spezifischer_Prozentsatz = Prozent, PRO_KOMMISION = Lohnart, LOA = Lohnart
    }
}
