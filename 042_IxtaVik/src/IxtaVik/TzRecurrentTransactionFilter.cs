using System;

namespace IxtaVik
{
  // Predefined filter metadata will be appear in same oreder as they are described in enum
  // RROR!!! ---> If you moddify this enum updating of the file Metadata.cs is required <--- ERROR !!!
  /// <summary>
  /// Enum for recurrent transaction table
  /// </summary>
  [TzSetupTable(TzTable.RecurrentTransaction)]
  public enum TzRecurrentTransactionFilter
  {
    //=======================================================================
    // NOTE: All fields from this filter      
    // must have entry into RecurrentTransactionFilter table with same autority !!!
    //=======================================================================


    //Indexing fields (field name: recurrentTransactionID)
    //-----------------------------------------------------------
    [TzDescription("Recurrent transaction unique identifier", TzRequieredState.requiered)]
    [TzField("recurrentTransactionID", TzFieldType.Guid)]
    recurrentTransactionID,

    //Optional fields (Not null)
    //----------------------------------------------------------
    [TzDescription("Link to Client", TzRequieredState.optional)]
    [TzField("clientFID", TzFieldType.Integer1m)]
    [TzJoin(TzClientFilter.clientID, TzRemoveConstraint.Auto)]
    clientFID,

    //Optional fields
    //----------------------------------------------------------

    [TzDescription("Link to user which edit recurrent transaction last time", TzRequieredState.optional)]
    [TzField("userFID", TzFieldType.Integer1m)]
    [TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Resolve)]
    userFID,

    //Optional fields
    //----------------------------------------------------------
    [TzDescription("Recurrent transaction document type", TzRequieredState.optional)]
    [TzField("docType", TzFieldType.String, 0, 2)]
    docType,

    //Optional fields (Not null, Both)
    //----------------------------------------------------------
    [TzDescription("Begin Date of recurrent transaction", TzRequieredState.both)]
    [TzField("dateFrom", TzFieldType.SqlDateMin)]
    dateFrom,

    [TzDescription("End Date of recurrent transaction", TzRequieredState.both)]
    [TzField("dateUntil", TzFieldType.SqlDateMin)]
    dateUntil,

    [TzDescription("Value Date of recurrent transaction", TzRequieredState.both)]
    [TzField("dateValue", TzFieldType.SqlDateMin)]
    [TzLocalizationAttribute(35702, "value date")]
    dateValue,

    [TzDescription("Date of last recurrent transaction modifying", TzRequieredState.optional)]
    [TzField("modifyDate", TzFieldType.DateTime)]
    [TzDateFieldIncrease(false)]
    modifyDate,


    //====================================================
    [TzDescription("Link to deferral account which will used in posting", TzRequieredState.optional)]
    [TzField("deferralAccountFID", TzFieldType.Integer1m)]
    [TzJoin(TzAccountFilter.accountID, "Deferral")]
    deferralAccountFID,

    [TzDescription("Link to accrual account which will used in posting", TzRequieredState.optional)]
    [TzField("accrualAccountFID", TzFieldType.Integer1m)]
    [TzJoin(TzAccountFilter.accountID, "Accrual")]
    accrualAccountFID
  }
}
