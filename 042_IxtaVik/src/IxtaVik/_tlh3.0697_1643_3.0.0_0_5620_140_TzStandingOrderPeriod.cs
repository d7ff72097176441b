namespace IxtaVik;


public enum TzStandingOrderPeriod
{
	/// <summary>
	/// To define as weekly standing-order.
	/// </summary>
	[TzLocalization(534600, "Weekly")]
	Weekly,

	/// <summary>
	/// To define as monthly standing-order.
	/// </summary>
	[TzLocalization(534601, "Monthly")]
	Monthly,

	/// <summary>
	/// To define as quarterly standing-order.
	/// </summary>
	[TzLocalization(534602, "Quarterly")]
	Quarterly,

	/// <summary>
	/// To define as half-yearly standing-order.
	/// </summary>
	[TzLocalization(534603, "Half-Yearly")]
	HalfYearly,

	/// <summary>
	/// To define as yearly standing-order.
	/// </summary>
	[TzLocalization(534604, "Yearly")]
	Yearly
}
