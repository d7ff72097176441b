/*
 * Tree item kinds with explicit values. Every kind except None has a TzLocalization entry, and
 * those IDs do not follow the enum's value order.
 */
namespace IxtaVik
{
	public enum TzTreeItemType
	{
		None = 0,

		[TzLocalization(22001, "Account")]
		Account = 1,

		[TzLocalization(22003, "Account Group")]
		AccountGroup = 2,

		[TzLocalization(22005, "Counter")]
		Counter = 3,

		[TzLocalization(22006, "Mirror Account")]
		AccountMirror = 4,

		[TzLocalization(22002, "Account Copy")]
		AccountCopy = 5,

		[TzLocalization(22007, "Result")]
		Result = 6,

		[TzLocalization(22004, "Commentary Line")]
		Comment = 7,
	}
}
