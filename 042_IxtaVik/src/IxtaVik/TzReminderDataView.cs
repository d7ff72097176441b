/*
 * Lists the columns of a reminder view, binding each member through TzItem to TzReminderFilter or
 * TzReminderFrnFilter. The numbered TzSelectField indices run from 0 to 5, with currencyCode at 2
 * even though it is declared after isPrinted (5). isMaxReminder has a criterion only.
 */
namespace IxtaVik
{
  // Predefined fields metadata will be appear in same oreder as they are described in enum
  // RROR!!! ---> If you moddify this enum updating of the file Metadata.cs is required <--- ERROR !!!
  public enum TzReminderDataView
  {
    [TzItem(TzReminderFilter.reminderID)]
    [TzSelectField(true)]
    reminderID,

    /// <summary>
    /// partyNum and partyShortName pass currencyCode, a later member of this same enum, to
    /// TzOrderField. C# allows this forward reference, and removing currencyCode would stop both
    /// attributes compiling.
    /// </summary>
    [TzItem(TzReminderFrnFilter.partyNum)]
    [TzSelectField(true, 0)]
    [TzOrderField(TzReminderDataView.currencyCode)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    partyNum,

    [TzItem(TzReminderFrnFilter.partyShortName)]
    [TzSelectField(true, 1)]
    [TzOrderField(TzReminderDataView.currencyCode)]
    [TzTextCriteria(TzFilterDependentType.Client)]
    partyShortName,

    /// <summary>
    /// reminderDate is the only member here that passes two flags, true and false, to TzOrderField.
    /// </summary>
    [TzItem(TzReminderFilter.reminderDate)]
    [TzSelectField(true, 3)]
    [TzOrderField(true, false)]
    [TzDateTimeJockerCriteria]
    reminderDate,


    [TzItem(TzReminderFilter.reminderLevel)]
    [TzSelectField(true, 4)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    reminderLevel,

    [TzItem(TzReminderFilter.isPrinted)]
    [TzSelectField(true, 5)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    isPrinted,

    [TzItem(TzReminderFrnFilter.currencyCode)]
    [TzSelectField(true, 2)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    currencyCode,

    [TzItem(TzReminderFrnFilter.freePartyNum)]
    [TzSelectField(false)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    freePartyNum,

    /// <summary>
    /// partyCountry, partyLine1 and partyLine2 are selected without an index.
    /// </summary>
    [TzItem(TzReminderFrnFilter.partyCountry)]
    [TzSelectField(true)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    partyCountry,

    [TzItem(TzReminderFrnFilter.partyLine1)]
    [TzSelectField(true)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    partyLine1,

    [TzItem(TzReminderFrnFilter.partyLine2)]
    [TzSelectField(true)]
    [TzOrderField]
    [TzCriteriaField(TzFilterDependentType.Client)]
    partyLine2,

    [TzItem(TzReminderFrnFilter.isMaxReminder)]
    [TzCriteriaField(TzFilterDependentType.Client)]
    isMaxReminder
  };
}
