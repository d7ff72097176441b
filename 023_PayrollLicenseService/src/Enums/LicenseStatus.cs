/*
 * Lists the five license states, each with a localized description, then adds aliases that share
 * the numeric value of one of those states. The first five members take the implicit values 0 to 4
 * in declaration order. Each alias is bound to a state by name, so reordering the first block
 * changes the numbers but keeps every alias on its state.
 */
using Commons;
using Payroll.LicenseService.Properties;

namespace Payroll.LicenseService.Enums
{
    public enum LicenseStatus
    {
        /// <summary>
        /// OK is 0, which is also the value of an uninitialized LicenseStatus.
        /// </summary>
        [LocalizedDescription("LicenseStatus_OK", typeof(Resources))]
        OK,
        [LocalizedDescription("LicenseStatus_EXPIRED", typeof(Resources))]
        EXPIRED,
        [LocalizedDescription("LicenseStatus_ERROR", typeof(Resources))]
        ERROR,
        [LocalizedDescription("LicenseStatus_EXPIRES_SHORTLY", typeof(Resources))]
        EXPIRES_SHORTLY,
        [LocalizedDescription("LicenseStatus_NOT_FOUND", typeof(Resources))]
        NOT_FOUND,

        // The same states under the names the admin forms (016) and the main program (028) use
        [LocalizedDescription("LicenseStatus_OK", typeof(Resources))]
        Valid = OK,
        [LocalizedDescription("LicenseStatus_OK", typeof(Resources))]
        NoError = OK,
        [LocalizedDescription("LicenseStatus_OK", typeof(Resources))]
        Ok = OK,
        [LocalizedDescription("LicenseStatus_EXPIRES_SHORTLY", typeof(Resources))]
        ExpiredSoon = EXPIRES_SHORTLY,
        [LocalizedDescription("LicenseStatus_EXPIRES_SHORTLY", typeof(Resources))]
        LicenseOutOfDate = EXPIRES_SHORTLY,
        [LocalizedDescription("LicenseStatus_EXPIRES_SHORTLY", typeof(Resources))]
        AboutToExpire = EXPIRES_SHORTLY,
        [LocalizedDescription("LicenseStatus_EXPIRES_SHORTLY", typeof(Resources))]
        ValidAlmostExpired = EXPIRES_SHORTLY,
        [LocalizedDescription("LicenseStatus_EXPIRES_SHORTLY", typeof(Resources))]
        OkValidUntilReached = EXPIRES_SHORTLY,
        [LocalizedDescription("LicenseStatus_EXPIRED", typeof(Resources))]
        Expired = EXPIRED,
        /// <summary>
        /// Aliases are equal values, so a status compares equal to every alias of its state:
        /// SignatureVerificationFailed == EXPIRED is true. A switch also cannot list two aliases of
        /// one state as separate cases.
        /// </summary>
        [LocalizedDescription("LicenseStatus_EXPIRED", typeof(Resources))]
        SignatureVerificationFailed = EXPIRED,
        [LocalizedDescription("LicenseStatus_EXPIRED", typeof(Resources))]
        Invalid = EXPIRED,
        [LocalizedDescription("LicenseStatus_EXPIRED", typeof(Resources))]
        Prolong = EXPIRED,
        [LocalizedDescription("LicenseStatus_ERROR", typeof(Resources))]
        Manipulated = ERROR,
        [LocalizedDescription("LicenseStatus_ERROR", typeof(Resources))]
        PublicKeyException = ERROR,
        [LocalizedDescription("LicenseStatus_ERROR", typeof(Resources))]
        InvalidSignature = ERROR,
        [LocalizedDescription("LicenseStatus_ERROR", typeof(Resources))]
        Error = ERROR,
        [LocalizedDescription("LicenseStatus_ERROR", typeof(Resources))]
        NotValid = ERROR,
        /// <summary>
        /// NotValidOS maps to NOT_FOUND rather than ERROR, so it is treated and described as a
        /// missing license.
        /// </summary>
        [LocalizedDescription("LicenseStatus_NOT_FOUND", typeof(Resources))]
        NotValidOS = NOT_FOUND,
        [LocalizedDescription("LicenseStatus_NOT_FOUND", typeof(Resources))]
        NoLicense = NOT_FOUND,
        [LocalizedDescription("LicenseStatus_NOT_FOUND", typeof(Resources))]
        NoLicenseFile = NOT_FOUND,
        /// <summary>
        /// ToString on a value shared by several names may return any of them, so compare values
        /// rather than names.
        /// </summary>
        [LocalizedDescription("LicenseStatus_NOT_FOUND", typeof(Resources))]
        NotRegistered = NOT_FOUND,
        [LocalizedDescription("LicenseStatus_NOT_FOUND", typeof(Resources))]
        NotLicensed = NOT_FOUND
    }
}
