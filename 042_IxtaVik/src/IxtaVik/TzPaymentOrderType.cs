/*
 * Kinds of payment order, each tagged with a text, a person role and a help topic. LSV and
 * DIRECT_DEBIT carry DebtorPerson, and every other member carries CreditorPerson. Values are
 * explicit, so reordering members keeps their numbers.
 */
namespace IxtaVik
{
	/// <summary>1 = DTA or 5=pain001</summary>
	public enum TzPaymentOrderType
	{
		[TzLocalizationAttribute(537420, "unknown"), TzPersonRoleAttribute(TzPersonRole.CreditorPerson), TzHelpTopicAttribute(TzHelpTopic.Obbenix_Financial_accounting)]
		UNKNOWN = 0 - 1,

		[TzLocalizationAttribute(537421, "not set"), TzPersonRoleAttribute(TzPersonRole.CreditorPerson), TzHelpTopicAttribute(TzHelpTopic.Obbenix_Financial_accounting)]
		NONE = 0,

		[TzLocalizationAttribute(537422, "DTA"), TzPersonRoleAttribute(TzPersonRole.CreditorPerson), TzHelpTopicAttribute(TzHelpTopic.Kreditoren_dta)]
		DTA = 1,

		[TzLocalizationAttribute(537423, "LSV"), TzPersonRoleAttribute(TzPersonRole.DebtorPerson), TzHelpTopicAttribute(TzHelpTopic.Debitoren_LSV)]
		LSV = 2,

		[TzLocalizationAttribute(537424, "EZAG"), TzPersonRoleAttribute(TzPersonRole.CreditorPerson), TzHelpTopicAttribute(TzHelpTopic.Kreditoren_EZAG)]
		EZAG = 3,

		[TzLocalizationAttribute(537425, "Direct Debit"), TzPersonRoleAttribute(TzPersonRole.DebtorPerson), TzHelpTopicAttribute(TzHelpTopic.Debitoren_debit_direct)]
		DIRECT_DEBIT = 4,

		[TzLocalizationAttribute(537426, "pain 001"), TzPersonRoleAttribute(TzPersonRole.CreditorPerson), TzHelpTopicAttribute(TzHelpTopic.Obbenix_Financial_accounting)]
		PAIN_001 = 5,
	}
}
