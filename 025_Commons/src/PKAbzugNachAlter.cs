/*
 * Kein is 0 and the default; the other members follow as 1 and 2.
 */
namespace Commons
{
	public enum PKAbzugNachAlter
	{
		Kein,
		Monatsbemessung,
		Jahresbemessung
	}
}
