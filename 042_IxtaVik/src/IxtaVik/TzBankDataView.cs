/*
 * Lists the columns of a bank view, each mapped by TzItem to a field of TzBankFilter, except
 * country, which maps to TzBankFrnFilter.countryCode. TzSelectField's second argument gives nine
 * columns the indices 0 to 8, and these do not follow declaration order. bankID and countryFID are
 * selected without an index, and clientFID carries no select attribute.
 */
namespace IxtaVik
{
    /// <summary>
    ///<span class="color_text">vTLink View</span>
    /// </summary>
    public enum TzBankDataView
    {
        #region Fields (12)

        [TzItem(TzBankFilter.bankID)]
        [TzSelectField(true)]
        bankID,

        [TzItem(TzBankFilter.clientFID)]
        clientFID,

        [TzItem(TzBankFilter.code)]
        [TzSelectField(true, 0)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField]
        code,

        [TzItem(TzBankFilter.name)]
        [TzSelectField(true, 1)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField]
        name,

        /// <summary>
        /// address is declared third among the indexed columns but has index 4, so zipCode (2) and
        /// city (3) come before it by index.
        /// </summary>
        [TzItem(TzBankFilter.address)]
        [TzSelectField(true, 4)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField]
        address,

        [TzItem(TzBankFilter.postAddress)]
        [TzSelectField(true, 5)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField]
        postAddress,

        [TzItem(TzBankFilter.zipCode)]
        [TzSelectField(true, 2)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField]
        zipCode,

        [TzItem(TzBankFilter.city)]
        [TzSelectField(true, 3)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField]
        city,

        /// <summary>
        /// country and bankPC use TzCriteriaField, where every other indexed column uses
        /// TzTextCriteria.
        /// </summary>
        [TzItem(TzBankFrnFilter.countryCode)]
        [TzSelectField(true, 6)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField]
        country,

        [TzItem(TzBankFilter.bankPC)]
        [TzSelectField(true, 7)]
        [TzCriteriaField(TzFilterDependentType.Client)]
        [TzOrderField]
        bankPC,

        [TzItem(TzBankFilter.swift)]
        [TzSelectField(true, 8)]
        [TzTextCriteria(TzFilterDependentType.Client)]
        [TzOrderField]
        swift,

        [TzItem(TzBankFilter.countryFID)]
        [TzSelectField(true)]
        countryFID,

        #endregion Properties
    }
}
