/*
 * Localized database restore choices, where None is zero and so the default.
 */
namespace IxtaVik;


public enum TzRestoreDBAction
{
	[TzLocalization(537800, "None")]
	None,

	[TzLocalization(537801, "Add")]
	Add,

	[TzLocalization(537802, "Overwrite")]
	Overwrite
}
