/*
 * Declares the fields of the global login setup table. The TzSetupTable attribute ties the enum to
 * TzTable.GlobalLogin, and each member's TzField attribute gives it a field name and a field type.
 */
using System;

namespace IxtaVik
{
    [TzSetupTable(TzTable.GlobalLogin)]
    public enum TzGlobalLoginFilter
    {
        /// <summary>
        /// Each field name string matches its member name exactly, so renaming a member without
        /// changing its string makes the two differ.
        /// </summary>
        [TzField("login", TzFieldType.String)]
        login,
        [TzField("password", TzFieldType.String)]
        password,
        [TzField("isAutoClient", TzFieldType.False)]
        isAutoClient,
        [TzField("isDropUser", TzFieldType.False)]
        isDropUser,
        [TzField("isSSO", TzFieldType.False)]
        isSSO,
        [TzField("isSysLogin", TzFieldType.False)]
        isSysLogin,
        /// <summary>
        /// Of the flag-style fields, only this one is tagged TzFieldType.True; all the others use
        /// TzFieldType.False.
        /// </summary>
        [TzField("autoSetContraAccount", TzFieldType.True)]
        autoSetContraAccount,
        [TzField("locLanguage", TzFieldType.String)]
        locLanguage,
        [TzField("locVersion", TzFieldType.Version)]
        locVersion,
        [TzField("installationCode", TzFieldType.String)]
        installationCode,
        [TzField("isAPILogin", TzFieldType.False)]
        isAPILogin,
        [TzField("version", TzFieldType.Version)]
        version,
        [TzField("clientVersion", TzFieldType.Version)]
        clientVersion,
        [TzField("passkey", TzFieldType.String)]
        passkey,
        [TzField("appID", TzFieldType.String)]
        appID,
        [TzField("PID", TzFieldType.Guid)]
        PID,
        [TzField("instance", TzFieldType.String)]
        instance,
        [TzField("isDebug", TzFieldType.False)]
        isDebug,
        [TzField("app", TzFieldType.String)]
        app,
        [TzField("appVersion", TzFieldType.String)]
        appVersion
    }
}
