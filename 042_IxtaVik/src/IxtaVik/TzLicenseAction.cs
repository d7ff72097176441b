/*
 * Three actions with implicit values 0 to 2; None is the default.
 */
namespace IxtaVik
{
	public enum TzLicenseAction : int
	{
		None,
		AskUpdate,
		AutoUpdate
	}
}
