/*
 * Holds the display names of the two standard report languages.
 */
namespace IxtaVik
{
	public static class TzReportLanguagesNames
	{
		public const string French = "Français Standard";
		public const string English = "English Standard";
	}
}
