/*
 * Codes with explicit values 1 to 8 and 10 to 13; no member takes 0 or 9, so the default value and
 * a cast of 9 are both unnamed. Many alias names below map onto these codes, several of them
 * differing only in case.
 */
using Commons.Properties;

namespace Commons
{
    public enum Zivilstand
    {
        [LocalizedDescription(nameof(Resources.Zivilstand_Ledig), typeof(Resources))]
        Ledg = 1,

        [LocalizedDescription(nameof(Resources.Zivilstand_Verhairatet), typeof(Resources))]
        Verh = 2,

        [LocalizedDescription(nameof(Resources.Zivilstand_GerGetrennt), typeof(Resources))]
        Gerg = 3,

        [LocalizedDescription(nameof(Resources.Zivilstand_Geschieden), typeof(Resources))]
        Gesh = 4,

        [LocalizedDescription(nameof(Resources.Zivilstand_Verwitwet), typeof(Resources))]
        Verw = 5,

        [LocalizedDescription(nameof(Resources.Zivilstand_DurchTodAufgeloest), typeof(Resources))]
        Duto = 6,

        [LocalizedDescription(nameof(Resources.Zivilstand_Verschollen), typeof(Resources))]
        Versch = 7,

        [LocalizedDescription(nameof(Resources.Zivilstand_Unbekannt), typeof(Resources))]
        Unb = 8,

        /// <summary>
        /// 9 is skipped, so Ep follows Unb at 10.
        /// </summary>
        [LocalizedDescription(nameof(Resources.Zivilstand_Partnerschaft), typeof(Resources))]
        Ep = 10,

        [LocalizedDescription(nameof(Resources.Zivilstand_GerAufgPartnerschaft), typeof(Resources))]
        Gerge = 11,

        /// <summary>
        /// Getrennt (12) and GetrennteKonkubinatspartner (13) use string-literal resource keys,
        /// which the compiler does not check against Resources; Getrennt is a different value from
        /// Gerg (3), which the alias GetrenntLebend names.
        /// </summary>
        [LocalizedDescription("Zivilstand_Getrennt", typeof(Resources))]
        Getrennt = 12,

        [LocalizedDescription("Zivilstand_GetrennteKonkubinatspartner", typeof(Resources))]
        GetrennteKonkubinatspartner = 13,

        // Other names callers use for the same values.
        Ledig = Ledg, LEDIG = Ledg,
        /// <summary>
        /// Names that differ only in case, such as Verheiratet and VERHEIRATET, are separate
        /// identifiers with the same value, 2.
        /// </summary>
        Verheiratet = Verh, VERHEIRATET = Verh,
        GetrenntLebend = Gerg,
        Geschieden = Gesh, GESCHIEDEN = Gesh,
        Verwitwet = Verw, VERWITWET = Verw,
        Unbekannt = Unb, Heimatlos = Unb,
        /// <summary>
        /// Ep (10) goes by four alias names on this line and two more on the second line below.
        /// </summary>
        Eingetragene_Partnerschaft = Ep, EINGETRAGENE_PARTNERSCHAFT = Ep, EingetragenPartnerschaft = Ep, IngetragenePartnerschaft = Ep,
        Eingetragene_Partnerschaft_aufgelöst = Gerge, GELÖSTE_PARTNERSCHAFT = Gerge,
        GleichgeschlechtlichePartnerschaft = Ep, IN_ELIPARTNERSCHAFT = Ep, AufgelosteGleichgeschlechtlichePartnerschaft = Gerge,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        Witwe = Verw, Konkursverlustig = Verw, Unmündig = Ledg, GESTORBENE_PARTNERSCHAFT = Duto, KEINE_EINE_PAARBESTAND = Unb, NULLSTEUER_1 = Gerg, NULLSTEUER_2 = Versch
    }
}
