/*
 * Members carry localized descriptions and explicit numbers 1 to 4, with Keine at -1; the value 0,
 * which is the default of an unset field, matches no member.
 */
namespace Commons
{
	public enum LSE
	{
		[LocalizedDescription("LSE_Keine", typeof(Properties.Resources))]
		Keine = -1,
		[LocalizedDescription("LSE_Lohnvereinbarung", typeof(Properties.Resources))]
		Lohnvereinbarung = 1,
		[LocalizedDescription("LSE_AusbildungdesArbeitnehmers", typeof(Properties.Resources))]
		AusbildungdesArbeitnehmers = 2,
		[LocalizedDescription("LSE_BeruflicheStellungdesArbeitnehmers", typeof(Properties.Resources))]
		BeruflicheStellungdesArbeitnehmers = 3,
		[LocalizedDescription("LSE_ArbeitsVertrag", typeof(Properties.Resources))]
		ArbeitsVertrag = 4,

		// Other names the payout and QST screens of the personnel pages use for the same values.
        Unbestimmt = Keine
    }
}
