/*
 * Describes user account columns. userID is pinned to 0, and every later member takes the next
 * value in declaration order, so inserting a member shifts all values after it. The credential,
 * license, machine, certificate and custom settings columns carry TzSecurityField. login is the
 * only TzCoincedenceField.
 */
namespace IxtaVik
{
	[TzSetupTable(TzTable.UserAccount)]
	public enum TzUserAccountFilter
	{
		[TzField("userID", TzFieldType.Integer1m)]
		userID = 0,
		/// <summary>
		/// userGroupFID and currLocLanguageFID join without a TzRemoveConstraint argument, unlike
		/// the joins in the user client and template settings tables.
		/// </summary>
		[TzField("userGroupFID", TzFieldType.Integer1m)]
		[TzJoin(TzUserGroupFilter.userGroupID)]
		userGroupFID,
		[TzField("currLocLanguageFID", TzFieldType.Integer1m)]
		[TzJoin(TzLocLanguageFilter.locLanguageID)]
		currLocLanguageFID,
		[TzField("name", TzFieldType.String, 1, 30)]
		[TzLocalization(510139, "name")]
		name,
		[TzField("login", TzFieldType.String, 1, 30)]
		[TzCoincedenceField()]
		login,
		/// <summary>
		/// passHash passes 64 for both numbers after String; in the other string columns here the
		/// first number is 0 or 1.
		/// </summary>
		[TzField("passHash", TzFieldType.String, 64, 64)]
		[TzSecurityField()]
		passHash,
		/// <summary>
		/// salt is the only VarBinary column, and it passes 20 then 0.
		/// </summary>
		[TzField("salt", TzFieldType.VarBinary, 20, 0)]
		[TzSecurityField()]
		salt,
		[TzField("config", TzFieldType.Array)]
		[TzSecurityField()]
		config,
		[TzField("sspi", TzFieldType.False)]
		sspi,
		[TzField("useGroupLicense", TzFieldType.False)]
		useGroupLicense,
		[TzField("isMobileUser", TzFieldType.False)]
		isMobileUser,
		[TzField("isInactive", TzFieldType.False)]
		isInactive,
		[TzField("isAutoAssign", TzFieldType.False)]
		isAutoAssign,
		[TzField("installCode", TzFieldType.String, 0, 60)]
		[TzSecurityField()]
		installCode,
		[TzField("computerName", TzFieldType.String, 0, 256)]
		[TzSecurityField()]
		computerName,
		[TzField("licenseKey", TzFieldType.String, 0, 60)]
		[TzSecurityField()]
		licenseKey,
		[TzField("licenseName", TzFieldType.String, 0, 256)]
		[TzSecurityField()]
		licenseName,
		[TzField("isAPIUser", TzFieldType.False)]
		isAPIUser,
		/// <summary>
		/// loginTime and syncTime use SqlDateMin, not the Date or DateTime types used in the
		/// transaction tables.
		/// </summary>
		[TzField("loginTime", TzFieldType.SqlDateMin)]
		loginTime,
		[TzField("certThumbprint", TzFieldType.String)]
		[TzSecurityField()]
		certThumbprint,
        [TzField("street", TzFieldType.String, 0, 36)]
        street,
        [TzField("zipCode", TzFieldType.String, 0, 22)]
        zipCode,
        [TzField("city", TzFieldType.String, 0, 22)]
        city,
        [TzField("country", TzFieldType.String, 0, 30)]
        country,
        [TzField("businessEMail", TzFieldType.String, 0, 60)]
        businessEMail,
        [TzField("businessEMail2", TzFieldType.String, 0, 60)]
        businessEMail2,
        [TzField("privateEMail", TzFieldType.String, 0, 60)]
        privateEMail,
        [TzField("businessPhone", TzFieldType.String, 0, 24)]
        businessPhone,
        [TzField("mobilePhone", TzFieldType.String, 0, 24)]
        mobilePhone,
        [TzField("customUserSettings", TzFieldType.String)]
        [TzSecurityField()]
        customUserSettings,
        [TzField("syncTime", TzFieldType.SqlDateMin)]
        syncTime,
		[TzField("isWebUser", TzFieldType.False)]
		isWebUser,
		/// <summary>
		/// This last flag is the only True-typed column here; every other flag uses False.
		/// </summary>
		[TzField("isObbenixUser", TzFieldType.True)]
		isObbenixUser,
	}
}
