namespace IxtaVik
{
	// type of the selection of parties
	public enum TzPartyTypeFilter
	{
		All = 0,
		Creditors = 1,
		Debtors = 2
	}
}
