/*
 * Daily and Weekly, each described by a localized resource string.
 */
namespace Commons
{
	public enum QstWohnsitzAusland
	{
		[LocalizedDescription("Data_Tagesaufenthalter", typeof(Properties.Resources))]
		Daily,
		[LocalizedDescription("Data_Wochenaufenthalter", typeof(Properties.Resources))]
		Weekly
	}
}
