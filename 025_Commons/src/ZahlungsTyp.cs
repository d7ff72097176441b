using Commons.Properties;

namespace Commons
{
    public enum ZahlungsTyp
    {
        [LocalizedDescription(nameof(Resources.ZahlungsTyp_INLAND), typeof(Resources))]
        INLAND = 1,

        [LocalizedDescription(nameof(Resources.ZahlungsTyp_AUSLAND), typeof(Resources))]
        AUSLAND = 2,

        [LocalizedDescription(nameof(Resources.ZahlungsTyp_IBAN), typeof(Resources))]
        IBAN = 3,

        [LocalizedDescription(nameof(Resources.ZahlungsTyp_AUSLAND_NOT_EUR), typeof(Resources))]
        AUSLAND_NOT_EUR = 4,

        // the payment kinds of a payout account with a QR-IBAN that 028's IBAN input offers
        PDF = 5,
        DTA = 6,
        SAMG = 7
    }
}
