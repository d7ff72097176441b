/*
 * Lists participation kinds, each with a display resource key, and adds aliases from the personnel
 * screens. The first four members take implicit values 0 to 3. The later four reuse 1 to 3 and add
 * 4, so most values carry several names, and a stored number cannot tell those names apart.
 */
namespace Commons
{
    public enum MitBeteiligungOhneStEinkommen
    {
        [LocalizedDescription("MitBeteiligungOhneStEinkommen_AnwartschaftlicheRechte", typeof(Properties.Resources))]
        AnwartschaftlicheRechte = 0,

        [LocalizedDescription("MitBeteiligungOhneStEinkommen_Veräusserungssperre", typeof(Properties.Resources))]
        Veräusserungssperre,

        [LocalizedDescription("MitBeteiligungOhneStEinkommen_NichtBewertbareOptionen", typeof(Properties.Resources))]
        NichtBewertbareOptionen,

        [LocalizedDescription("MitBeteiligungOhneStEinkommen_NichtBörsenkotiertOderGesperrt", typeof(Properties.Resources))]
        NichtBörsenkotiertOderGesperrt,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("MitBeteiligungOhneStEinkommen_OptionsWithoutVestingPeriod", typeof(Properties.Resources))]
        OptionsWithoutVestingPeriod = 1,
        /// <summary>
        /// DeferredBonus is 2, the same number as NichtBewertbareOptionen. Likewise
        /// OptionsWithoutVestingPeriod equals Veräusserungssperre, and FictitiousParticipation
        /// equals NichtBörsenkotiertOderGesperrt.
        /// </summary>
        [LocalizedDescription("MitBeteiligungOhneStEinkommen_DeferredBonus", typeof(Properties.Resources))]
        DeferredBonus = 2,
        [LocalizedDescription("MitBeteiligungOhneStEinkommen_FictitiousParticipation", typeof(Properties.Resources))]
        FictitiousParticipation = 3,
        /// <summary>
        /// UnquotedOptions, 4, is the only value that carries a single name.
        /// </summary>
        [LocalizedDescription("MitBeteiligungOhneStEinkommen_UnquotedOptions", typeof(Properties.Resources))]
        UnquotedOptions = 4,

        // Other names the payout and QST screens of the personnel pages use for the same values.
        SonstigeVergütungen = AnwartschaftlicheRechte, KindheitsausbildungOderQualifizierendesJobtraining = Veräusserungssperre,
        /// <summary>
        /// Versicherungsleistungen is 3, so a member appended after it without a value would become
        /// 4 and equal UnquotedOptions.
        /// </summary>
        MitarbeiterbeteiligungAnwärterprämieBesitzanteileAktienwertSpitzengehälter = NichtBewertbareOptionen, Versicherungsleistungen = NichtBörsenkotiertOderGesperrt
    }
}
