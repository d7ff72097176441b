/*
 * Adds derived user account columns. sar, userGroupName and locLanguage are TzReference values
 * read through userGroupFID or currLocLanguageFID. Members 3 to 20 use TzField with false as the
 * third argument. Every member has an explicit value from 0 to 20.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.UserAccount, true)]
	public enum TzUserAccountFrnFilter
	{
		[TzReference("sar", TzUserAccountFilter.userGroupFID, TzUserGroupFilter.sar)]
		sar = 0,
		[TzReference("userGroupName", TzUserAccountFilter.userGroupFID, TzUserGroupFilter.name)]
		userGroupName = 1,
		[TzReference("locLanguage", TzUserAccountFilter.currLocLanguageFID, TzLocLanguageFilter.name)]
		locLanguage = 2,
		[TzField("dbID", TzFieldType.String, false)]
		dbID = 3,
		[TzField("syncNeeded", TzFieldType.False, false)]
		syncNeeded = 4,
		[TzField("lastLogin", TzFieldType.SqlDateMin, false)]
		lastLogin = 5,
		[TzField("isLogined", TzFieldType.False, false)]
		isLogined = 6,
		[TzField("ip", TzFieldType.String, false)]
		ip = 7,
		[TzField("netClientFID", TzFieldType.Guid, false)]
		netClientFID = 8,
		[TzField("isSysLogin", TzFieldType.False, false)]
		isSysLogin = 9,
		[TzField("appID", TzFieldType.String, false)]
		appID = 10,
		[TzField("currCertThumbprint", TzFieldType.String, false)]
		currCertThumbprint = 11,
		[TzField("cert", TzFieldType.Array, false)]
		cert = 12,
		/// <summary>
		/// passwordUser, passwordNew, passwordConfirm and changePassword carry no TzSecurityField,
		/// unlike passHash and salt in TzUserAccountFilter.
		/// </summary>
		[TzField("passwordUser", TzFieldType.String, false)]
		passwordUser = 13,
		[TzField("passwordNew", TzFieldType.String, false)]
		passwordNew = 14,
		[TzField("passwordConfirm", TzFieldType.String, false)]
		passwordConfirm = 15,
		[TzField("changePassword", TzFieldType.False, false)]
		changePassword = 16,
		[TzField("currClientGUID", TzFieldType.Guid, false)]
		currClientGUID = 17,
		[TzField("useClientTime", TzFieldType.SqlDateMin, false)]
		useClientTime = 18,
		/// <summary>
		/// currCmd and prevCmd are the only Integer0 members.
		/// </summary>
		[TzField("currCmd", TzFieldType.Integer0, false)]
		currCmd = 19,
		[TzField("prevCmd", TzFieldType.Integer0, false)]
		prevCmd = 20,
	}
}
