/*
 * Distinguishes Heimadresse from Arbeitswohnsitz, numbered from 1, each with a localized resource
 * key.
 */
using Commons.Properties;

namespace Commons {
    public enum AdressTyp {
        [LocalizedDescription("AdressTyp_Heimadresse", typeof(Resources))]
        Heimadresse = 1,
        [LocalizedDescription("AdressTyp_Arbeitswohnsitz", typeof(Resources))]
        Arbeitswohnsitz = 2,

        // Other names callers use for the same values.
        Adresse = Heimadresse, PRIMARY = Heimadresse,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        FM = Heimadresse, FM_AUSLAND = Heimadresse,
        // The company's own (billing) address on published salary sheets and certificates.
        FIRMA_RECHNUNG = Heimadresse, Privat = Heimadresse
    }
}
