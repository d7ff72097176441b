/*
 * Defines certificate values 1 to 3 and 8 to 23, each with a LocalizedDescription key of
 * Certificate_ plus the member name in Commons.Properties.Resources; the alias F has no key. No
 * member has 0 or any of 4 to 7, so casting a stored 5 yields an unnamed value that Enum.IsDefined
 * rejects.
 */
namespace Commons
{
    public enum Certificate
    {
        [LocalizedDescription("Certificate_B", typeof(Commons.Properties.Resources))]
        B = 1,
        [LocalizedDescription("Certificate_C", typeof(Commons.Properties.Resources))]
        C =2,
        [LocalizedDescription("Certificate_G", typeof(Commons.Properties.Resources))]
        G = 3,
        /// <summary>
        /// The numbering jumps from 3 to 8 here, leaving 4 to 7 unused.
        /// </summary>
        [LocalizedDescription("Certificate_L", typeof(Commons.Properties.Resources))]
        L = 8,
        [LocalizedDescription("Certificate_N", typeof(Commons.Properties.Resources))]
        N = 9,
        [LocalizedDescription("Certificate_S", typeof(Commons.Properties.Resources))]
        S = 10,
        [LocalizedDescription("Certificate_OthersNotSwiss", typeof(Commons.Properties.Resources))]  
        OthersNotSwiss = 11, 
        [LocalizedDescription("Certificate_NotificationProcedureForShorttermWork90Days", typeof(Commons.Properties.Resources))]
        NotificationProcedureForShorttermWork90Days = 12,
        [LocalizedDescription("Certificate_NotificationProcedureForShorttermWork120Days", typeof(Commons.Properties.Resources))]
        NotificationProcedureForShorttermWork120Days = 13,
        [LocalizedDescription("Certificate_ProvisionallyAdmittedForeignersF", typeof(Commons.Properties.Resources))]
        ProvisionallyAdmittedForeignersF = 14,
        [LocalizedDescription("Certificate_ResidentForeignNationalWithGainfulEmploymentCi", typeof(Commons.Properties.Resources))]
        ResidentForeignNationalWithGainfulEmploymentCi = 15,

        // Members of another version of this enum, numbered after the existing ones.
        [LocalizedDescription("Certificate_CHNO", typeof(Commons.Properties.Resources))]
        CHNO = 16,
        /// <summary>
        /// The block that starts at 16 runs without gaps to 23, so the next free number above it is
        /// 24.
        /// </summary>
        [LocalizedDescription("Certificate_CHSC", typeof(Commons.Properties.Resources))]
        CHSC = 17,
        [LocalizedDescription("Certificate_CHWD", typeof(Commons.Properties.Resources))]
        CHWD = 18,
        [LocalizedDescription("Certificate_FLING", typeof(Commons.Properties.Resources))]
        FLING = 19,
        [LocalizedDescription("Certificate_GRENZE", typeof(Commons.Properties.Resources))]
        GRENZE = 20,
        [LocalizedDescription("Certificate_NLING", typeof(Commons.Properties.Resources))]
        NLING = 21,
        [LocalizedDescription("Certificate_NOECHT", typeof(Commons.Properties.Resources))]
        NOECHT = 22,
        /// <summary>
        /// The alias F declared after this member shares 14 with ProvisionallyAdmittedForeignersF,
        /// so ToString on 14 may return either name.
        /// </summary>
        [LocalizedDescription("Certificate_XVDE", typeof(Commons.Properties.Resources))]
        XVDE = 23,

        // Other names callers use for the same values.
        F = ProvisionallyAdmittedForeignersF
    } 
}
