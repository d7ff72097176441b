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

        // Other names the payout and QST screens of the personnel pages use for the same values.
        C_DTA_INLAND = INLAND, DTA2 = INLAND, Saläre_Zahlungen_Bankverbindung_DTA_Datei = INLAND,
        C_DTA_INLAND_PELNERIX = IBAN, C_DTA_IBAN_AUSLAND = IBAN, SEPA_pain001 = IBAN, Saläre_Zahlungen_Bankverbindung_PDF_Datei = IBAN,
        C_SWIFT_AUSLAND = AUSLAND, ISO_pain001 = AUSLAND, Saläre_Zahlungen_Bankverbindung_SEPA_Datei = AUSLAND,
        // the payment kinds of a payout account with a QR-IBAN that 028's IBAN input offers
        PDF = 5,
        DTA = 6,
        SAMG = 7
    }
}
