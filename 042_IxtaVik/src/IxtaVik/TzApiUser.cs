/*
 * License item built with code 9010 and type APIUsers whose restriction check always returns true.
 */
namespace IxtaVik
{
	public class TzApiUser : TzMiscLicenseItem
	{
		public TzApiUser()
			: base("9010", TzLicenseItemType.APIUsers)
		{
		}

		#region implement TzLicenseItem

		protected override bool OnGetIsRestriction()
		{
			return true;
		}

		#endregion
	}
}
