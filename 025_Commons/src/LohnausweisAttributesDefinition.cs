/*
 * Firmenstandard is 0 and the default; Stellenspezifisch is 1.
 */
namespace Commons
{
	public enum LohnausweisAttributesDefinition
	{
		Firmenstandard,
		Stellenspezifisch,
	}
}
