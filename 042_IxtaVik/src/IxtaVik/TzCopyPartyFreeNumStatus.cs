namespace IxtaVik
{
    /// <summary>
    /// Defines copy status of party free num.
    /// </summary>
    public enum TzCopyPartyFreeNumStatus : byte
    {
        OK = 0,

        [TzLocalizationAttribute(534770, "Invalid free#")]
        INVALID_PARTY_FREE_NUM = 1,

        [TzLocalizationAttribute(534771, "Free# is not unique")]
        FREE_NUM_NOT_UNIQUE = 2,

        [TzLocalizationAttribute(534772, "Party# already exists")]
        NUM_ALREADY_EXISTS = 4
    }
}
