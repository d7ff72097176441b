/*
 * Adds derived user client columns by following userFID or clientFID. sar and userGroupName target
 * TzUserAccountFrnFilter members, so they chain user client to user account to user group. For
 * example, sar goes through userFID to the account's userGroupFID and then to
 * TzUserGroupFilter.sar. dbID, set and loginTime are TzField members with false.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.UserClient, true)]
	public enum TzUserClientFrnFilter
	{
		[TzReference("lastTimestamp", TzUserClientFilter.clientFID, TzClientFilter.lastTimestamp)]
		lastTimestamp = 0,

		[TzReference("userGroupFID", TzUserClientFilter.userFID, TzUserAccountFilter.userGroupFID)]
		userGroupFID = 1,

		[TzReference("sar", TzUserClientFilter.userFID, TzUserAccountFrnFilter.sar)]
		sar = 2,

		[TzReference("clientName", TzUserClientFilter.clientFID, TzClientFilter.name)]
		[TzLocalization(3001, "client name")]
		clientName = 3,

		[TzReference("dmsProvider", TzUserClientFilter.clientFID, TzClientFilter.dmsProvider)]
		dmsProvider = 4,

		[TzReference("userLogin", TzUserClientFilter.userFID, TzUserAccountFilter.login)]
		userLogin = 5,

		[TzReference("userName", TzUserClientFilter.userFID, TzUserAccountFilter.name)]
		[TzLocalization(3072, "user name")]
		userName = 6,

		[TzReference("licenseName", TzUserClientFilter.userFID, TzUserAccountFilter.licenseName)]
		licenseName = 7,

		/// <summary>
		/// clientGUID reads the client's GUID member, while clientName, dmsProvider and
		/// lastTimestamp read other client columns through the same clientFID.
		/// </summary>
		[TzReference("clientGUID", TzUserClientFilter.clientFID, TzClientFilter.GUID)]
		clientGUID = 8,

		[TzReference("userGroupName", TzUserClientFilter.userFID, TzUserAccountFrnFilter.userGroupName)]
		userGroupName = 9,
		[TzField("dbID", TzFieldType.String, false)]
		dbID = 10,
		[TzField("set", TzFieldType.True, false)]
		set = 11,
		[TzField("loginTime", TzFieldType.SqlDateMin, false)]
		loginTime = 12,
	}
}
