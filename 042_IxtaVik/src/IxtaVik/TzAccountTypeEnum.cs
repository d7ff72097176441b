/*
 * Lists the account types 1 to 4 with localized names; None = 0 has no localization attribute,
 * unlike the other four.
 */
namespace IxtaVik
{
    #region TzAccountTypeEnum

    public enum TzAccountTypeEnum
    {
        None = 0,

        [TzLocalizationAttribute(531800, "Assets")]
        Assets = 1,

        [TzLocalizationAttribute(531801, "Liabilities")]
        Liabilities = 2,
        
        [TzLocalizationAttribute(531802, "Revenue")]
        Revenue = 3,
        
        [TzLocalizationAttribute(531803, "Cost")]
        Cost = 4,
    }

    #endregion
}
