namespace IxtaVik
{
	/// <summary>Possible access kinds.</summary>
	public enum TzAccessKind
	{
		/// <summary>None.</summary>
		NONE = 0,

		/// <summary>Group.</summary>
		GROUP = 1,

		/// <summary>Item.</summary>
		ITEM = 2
	}	
}
