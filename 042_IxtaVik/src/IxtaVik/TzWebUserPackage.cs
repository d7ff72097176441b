/*
 * License item with code 5010 that counts as a restriction and adds two web users to any positive
 * licensed count.
 */
using TzPosBaseTypes;
using Microsoft.Win32;
using TzPosGlobalProvider;
using ObbenixEmbededActivator;

namespace IxtaVik
{
	public class TzWebUserPackage : TzMiscLicenseItem
	{
		public int TotalWebUserCount
		{
			get
			{
				// Example: 5 becomes 7, while 0 stays 0.
				return this.RestrictionCount + (this.RestrictionCount > 0 ? 2 : 0);
			}
		}

		public TzWebUserPackage()
			: base("5010", TzLicenseItemType.WebUsersPackage) { }

		protected override bool OnGetIsRestriction()
		{
			return true;
		}
	}
}
