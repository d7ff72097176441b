/*
 * Custody cases whose descriptions come from resource strings by key; declaration order gives them
 * values 0 to 2.
 */
namespace Commons
{
	public enum KonkubinatCustody
	{
		[LocalizedDescription("KonkubinatCustody_SoleCustody", typeof(Properties.Resources))]
		SoleCustody,
		[LocalizedDescription("KonkubinatCustody_ShareCustodyAndHigherIncome", typeof(Properties.Resources))]
		ShareCustodyAndHigherIncome,
		[LocalizedDescription("KonkubinatCustody_AdultChildAndHigherIncome", typeof(Properties.Resources))]
		AdultChildAndHigherIncome
	}
}
