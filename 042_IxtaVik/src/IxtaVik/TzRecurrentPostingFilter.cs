using System;

namespace IxtaVik
{
  // Predefined filter metadata will be appear in same oreder as they are described in enum
  // RROR!!! ---> If you moddify this enum updating of the file Metadata.cs is required <--- ERROR !!!
  /// <summary>
  /// Enum for recurrent posting table
  /// </summary>
  [TzSetupTable(TzTable.RecurrentPosting)]
  public enum TzRecurrentPostingFilter
  {
    //=======================================================================
    // NOTE: All fields from this filter      
    // must have entry into RecurrentPostingFilter table with same autority !!!
    //=======================================================================


    //Indexing fields (field name: recurrentPostingID)
    //-----------------------------------------------------------
    [TzDescription("Recurrent posting unique identifier", TzRequieredState.optional)]
    [TzField("recurrentPostingID", TzFieldType.Guid)]
    recurrentPostingID,

    //Required fields (Not null)
    //----------------------------------------------------------
    [TzDescription("Link to transaction", TzRequieredState.requiered)]
    [TzField("recurrentTransactionFID", TzFieldType.Guid)]
    [TzJoin(TzRecurrentTransactionFilter.recurrentTransactionID, TzRemoveConstraint.Auto)]
    [TzExportField(TzExportFieldKind.AlwaysExportable)]
    recurrentTransactionFID,

    [TzDescription("Link to account", TzRequieredState.requiered)]
    [TzField("accountFID", TzFieldType.Integer1m)]
    [TzJoin(TzAccountFilter.accountID)]
    accountFID,

    //Required if debit and credit are not equal
    [TzDescription("Link to contra account if  = -1 then 'Div.'", TzRequieredState.both)]
    [TzField("contraAccountFID", TzFieldType.Integer1m)]
    [TzJoin(TzAccountFilter.accountID, "Contra")]
    contraAccountFID,


    //Requiered for sub accounting
    [TzDescription("Link to cost center", TzRequieredState.both)]
    [TzField("costCenterFID", TzFieldType.Integer1m)]
    [TzJoin(TzCostCenterFilter.costcenterID)]
    costCenterFID,

    [TzDescription("Amount of posting", TzRequieredState.requiered)]
    [TzField("amount", TzFieldType.Decimal0)]
    amount,

    //Requiered, If posting in foreign currency
    [TzDescription("Amount of recurrent posting in foreign currency", TzRequieredState.requiered)]
    [TzField("fcAmount", TzFieldType.Decimal0)]
    fcAmount,

    [TzDescription("Exchange rate of recurrent posting (If posting in foreign currency)", TzRequieredState.both)]
    [TzField("exchangeRate", TzFieldType.Decimal1)]
    exchangeRate,

    //Optional fields (Null available)
    //----------------------------------------------------------
    [TzDescription("Recurrent posting text", TzRequieredState.optional)]
    [TzField("text", TzFieldType.String, 0, 255)]
    [TzAnonymizedField]
    text,

    [TzDescription("Free code of posting", TzRequieredState.optional)]
    [TzField("freeCode", TzFieldType.String, 0, 13)]
    [TzLocalizationAttribute(34619, "free code")]
    [TzAnonymizedField]
    freeCode,

    //-------------------------------------------------------------
    [TzDescription("Shows is posting debit (true = 1) or credit (false = 0)", TzRequieredState.requiered)]
    [TzField("isDebit", TzFieldType.False)]
    isDebit,

    //-------------------------------------------------------------
    [TzDescription("Index of recurrent posting within recurrent transaction", TzRequieredState.both)]
    [TzField("postingIndex", TzFieldType.Integer0)]
    postingIndex,

    [TzDescription("Type of posting(Compound = 1, Invoice = 2, Payment = 3, WriteOff = 4, Discount = 5, Fee = 6, Difference = 7, SubPosting = 8)", TzRequieredState.requiered)]
    [TzField("postingTypeFID", TzFieldType.Integer1)]
    postingTypeFID
  }
}
