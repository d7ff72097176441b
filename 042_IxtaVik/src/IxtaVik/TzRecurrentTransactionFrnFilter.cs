using System;

namespace IxtaVik
{
  // Predefined filter metadata will be appear in same oreder as they are described in enum
  // RROR!!! ---> If you moddify this enum updating of the file Metadata.cs is required <--- ERROR !!!
  /// <summary>
  /// Enum for recurrent transaction table
  /// </summary>
  [TzSetupTable(TzTable.RecurrentTransaction, true)]
  public enum TzRecurrentTransactionFrnFilter
  {
    //=======================================================================
    // NOTE: All fields from this filter      
    // must have entry into RecurrentTransactionFilter table with same autority !!!
    //=======================================================================

    [TzReference("userName", TzRecurrentTransactionFilter.userFID, TzUserAccountFilter.name)]
    [TzDescription("Name of linked user", TzRequieredState.optional)]
    [TzValidationField]
    [TzLocalizationAttribute(510135, "user name")]
    userName,

    //Not requiered
    [TzReference("deferralAccountCode", "IsNull(<?>, '')", TzRecurrentTransactionFilter.deferralAccountFID, TzAccountFrnFilter.code)]
    [TzDescription("Code of linked deferral account", TzRequieredState.optional)]
    [TzValidationField]
    deferralAccountCode,

    [TzReference("accrualAccountCode", "IsNull(<?>, '')", TzRecurrentTransactionFilter.accrualAccountFID, TzAccountFrnFilter.code)]
    [TzDescription("Code of linked accrual account", TzRequieredState.optional)]
    [TzValidationField]
    accrualAccountCode,

    //Not requiered  -- FIELDS FOR COMPATIBILITY WITH OLD VERSION (OBBENIX START PROCEDURE IS MAKE SWICH AND FILL fields IN CASE THAT THIS FILTER IS Checked OUT)
    [TzDescription("Previously Begin Date of recurrent transaction(stay for compatibility)", TzRequieredState.requiered)]
    [TzValidationField]
    [TzField("beginDate", TzFieldType.String, 0, 64, false)]
    beginDate,

    //Not requiered  -- FIELDS FOR COMPATIBILITY WITH OLD VERSION
    [TzDescription("Previously End Date of recurrent transaction(stay for compatibility)", TzRequieredState.requiered)]
    [TzField("endDate", TzFieldType.String, 0, 64, false)]
    [TzValidationField]
    endDate,

    //Not requiered  -- FIELDS FOR COMPATIBILITY WITH OLD VERSION
    [TzDescription("Previously Value Date of recurrent transaction(stay for compatibility)", TzRequieredState.requiered)]
    [TzField("valueDate", TzFieldType.String, 0, 64, false)]
    [TzValidationField]
    valueDate
  }
}
