/*
 * A configuration entry, marked TzConfigClass, that pairs a mode name with the caption shown for
 * its link; both fields default to empty strings.
 */
namespace PelriDor
{
	#region ObbenixConfig

	[IxtaVik.TzConfigClass]
	public class SpeedLinkItem
	{
		/// <summary>
		/// Name of mode to select ( must be a submode )
		/// </summary>
		public string Mode = string.Empty;

		/// <summary>
		/// Caption to display for this link
		/// </summary>
		public string Caption = string.Empty;
		
		public SpeedLinkItem()
		{
		}

	}

	#endregion
}
