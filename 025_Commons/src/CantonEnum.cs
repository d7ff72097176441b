/*
 * Defines the cantons twice, with identical member names and numbers 1 to 26. Canton uses the
 * resource key Canton_ plus the member name, and CantonShort adds the suffix _Short to that key;
 * both look them up in Commons.Properties.Resources. Because names and numbers match, a cast
 * between the two types keeps the member: (CantonShort)Canton.ZH is CantonShort.ZH, 26. Only the
 * resource key, and with it the text shown, differs. Neither enum has a member 0 or any alias.
 */
namespace Commons
{
    /// <summary>
    /// The numbers follow the alphabetical order of the member names, from AG = 1 up to ZH = 26, so
    /// Enum.GetValues and an ordinal sort by name give the same order.
    /// </summary>
    public enum Canton
    {
        /// <summary>
        /// The first value is 1, so default(Canton) is 0. That value names no member and fails
        /// Enum.IsDefined, so code that reads an unset field sees an unnamed 0.
        /// </summary>
        [LocalizedDescription("Canton_AG", typeof(Commons.Properties.Resources))]
        AG = 1,
        [LocalizedDescription("Canton_AI", typeof(Commons.Properties.Resources))]
        AI = 2,
        [LocalizedDescription("Canton_AR", typeof(Commons.Properties.Resources))]
        AR = 3,
        [LocalizedDescription("Canton_BE", typeof(Commons.Properties.Resources))]
        BE = 4,
        [LocalizedDescription("Canton_BL", typeof(Commons.Properties.Resources))]
        BL = 5,
        [LocalizedDescription("Canton_BS", typeof(Commons.Properties.Resources))]
        BS= 6, 
        [LocalizedDescription("Canton_FR", typeof(Commons.Properties.Resources))]
        FR = 7,
        [LocalizedDescription("Canton_GE", typeof(Commons.Properties.Resources))]
        GE = 8,
        [LocalizedDescription("Canton_GL", typeof(Commons.Properties.Resources))]
        GL = 9,
        [LocalizedDescription("Canton_GR", typeof(Commons.Properties.Resources))]
        GR = 10,
        [LocalizedDescription("Canton_JU", typeof(Commons.Properties.Resources))]
        JU = 11,
        [LocalizedDescription("Canton_LU", typeof(Commons.Properties.Resources))]
        LU = 12,
        [LocalizedDescription("Canton_NE", typeof(Commons.Properties.Resources))]
        NE = 13,
        [LocalizedDescription("Canton_NW", typeof(Commons.Properties.Resources))]
        NW = 14,
        [LocalizedDescription("Canton_OW", typeof(Commons.Properties.Resources))]
        OW = 15,
        [LocalizedDescription("Canton_SG", typeof(Commons.Properties.Resources))]
        SG = 16,
        [LocalizedDescription("Canton_SH", typeof(Commons.Properties.Resources))]
        SH = 17,
        [LocalizedDescription("Canton_SO", typeof(Commons.Properties.Resources))]
        SO = 18,
        [LocalizedDescription("Canton_SZ", typeof(Commons.Properties.Resources))]
        SZ = 19,
        [LocalizedDescription("Canton_TG", typeof(Commons.Properties.Resources))]
        TG = 20,
        [LocalizedDescription("Canton_TI", typeof(Commons.Properties.Resources))]
        TI = 21,
        [LocalizedDescription("Canton_UR", typeof(Commons.Properties.Resources))]
        UR = 22,
        [LocalizedDescription("Canton_VD", typeof(Commons.Properties.Resources))]
        VD = 23,
        [LocalizedDescription("Canton_VS", typeof(Commons.Properties.Resources))]
        VS = 24,
        [LocalizedDescription("Canton_ZG", typeof(Commons.Properties.Resources))]
        ZG = 25,
        /// <summary>
        /// Every member sets its number explicitly. A new member needs the next free number, 27,
        /// and the same change in CantonShort to keep the two types aligned.
        /// </summary>
        [LocalizedDescription("Canton_ZH", typeof(Commons.Properties.Resources))]
        ZH  =26
    }
    /// <summary>
    /// Mirrors Canton member for member; the only difference is the _Short suffix on each resource
    /// key.
    /// </summary>
    public enum CantonShort
    {
        [LocalizedDescription("Canton_AG_Short", typeof(Commons.Properties.Resources))]
        AG = 1,
        [LocalizedDescription("Canton_AI_Short", typeof(Commons.Properties.Resources))]
        AI = 2,
        [LocalizedDescription("Canton_AR_Short", typeof(Commons.Properties.Resources))]
        AR = 3,
        [LocalizedDescription("Canton_BE_Short", typeof(Commons.Properties.Resources))]
        BE = 4,
        [LocalizedDescription("Canton_BL_Short", typeof(Commons.Properties.Resources))]
        BL = 5,
        [LocalizedDescription("Canton_BS_Short", typeof(Commons.Properties.Resources))]
        BS = 6,
        [LocalizedDescription("Canton_FR_Short", typeof(Commons.Properties.Resources))]
        FR = 7,
        [LocalizedDescription("Canton_GE_Short", typeof(Commons.Properties.Resources))]
        GE = 8,
        [LocalizedDescription("Canton_GL_Short", typeof(Commons.Properties.Resources))]
        GL = 9,
        [LocalizedDescription("Canton_GR_Short", typeof(Commons.Properties.Resources))]
        GR = 10,
        [LocalizedDescription("Canton_JU_Short", typeof(Commons.Properties.Resources))]
        JU = 11,
        [LocalizedDescription("Canton_LU_Short", typeof(Commons.Properties.Resources))]
        LU = 12,
        [LocalizedDescription("Canton_NE_Short", typeof(Commons.Properties.Resources))]
        NE = 13,
        [LocalizedDescription("Canton_NW_Short", typeof(Commons.Properties.Resources))]
        NW = 14,
        [LocalizedDescription("Canton_OW_Short", typeof(Commons.Properties.Resources))]
        OW = 15,
        [LocalizedDescription("Canton_SG_Short", typeof(Commons.Properties.Resources))]
        SG = 16,
        [LocalizedDescription("Canton_SH_Short", typeof(Commons.Properties.Resources))]
        SH = 17,
        [LocalizedDescription("Canton_SO_Short", typeof(Commons.Properties.Resources))]
        SO = 18,
        [LocalizedDescription("Canton_SZ_Short", typeof(Commons.Properties.Resources))]
        SZ = 19,
        [LocalizedDescription("Canton_TG_Short", typeof(Commons.Properties.Resources))]
        TG = 20,
        [LocalizedDescription("Canton_TI_Short", typeof(Commons.Properties.Resources))]
        TI = 21,
        [LocalizedDescription("Canton_UR_Short", typeof(Commons.Properties.Resources))]
        UR = 22,
        [LocalizedDescription("Canton_VD_Short", typeof(Commons.Properties.Resources))]
        VD = 23,
        [LocalizedDescription("Canton_VS_Short", typeof(Commons.Properties.Resources))]
        VS = 24,
        [LocalizedDescription("Canton_ZG_Short", typeof(Commons.Properties.Resources))]
        ZG = 25,
        /// <summary>
        /// Like Canton, this enum stops at 26. A number present in one enum but not in the other
        /// would cast to an unnamed value.
        /// </summary>
        [LocalizedDescription("Canton_ZH_Short", typeof(Commons.Properties.Resources))]
        ZH = 26
    }
}
