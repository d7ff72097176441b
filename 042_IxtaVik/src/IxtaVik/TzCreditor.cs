/*
 * Describes the Creditor table as enum members whose attributes give each column's name, field
 * type and required state, plus links to other filter enums. TzCreditorFilter lists the table's
 * own columns, and its link members point through TzJoin at key members of the party, account, pay
 * term, pay method and user filters. TzCreditorFrnFilter is registered on the same table with a
 * second argument of true. Each of its TzReference members pairs a column name with a
 * TzCreditorFilter link member and a target member, so partyNum is reached through partyFID and
 * reads TzPartyFilter.partyNum. Its last two members are plain fields tied to TzCriteriaFilter
 * values instead.
 */
using System;
using IxtaVik;

namespace IxtaVik
{
    /// <summary>
    /// Members get integer values from 0 upward in declaration order, so inserting or reordering a
    /// member shifts the value of every member after it.
    /// </summary>
    [TzSetupTable(TzTable.Creditor)]
    public enum TzCreditorFilter
    {
        [TzDescription("Creditor unique identifier", TzRequieredState.requiered)]
        [TzField("creditorID", TzFieldType.Integer1m)]
        creditorID,// Integer
        /// <summary>
        /// This is the only member marked TzCoincedenceField, and it sits beside the join to the
        /// party key.
        /// </summary>
        [TzDescription("Link to party", TzRequieredState.requiered)]
        [TzField("partyFID", TzFieldType.Integer1m)]
        [TzJoin(TzPartyFilter.partyID)]
        [TzCoincedenceField()]
        partyFID,//FilterINTERFACE
        [TzDescription("Link to account", TzRequieredState.optional)]
        [TzField("accountFID", TzFieldType.Integer1m)]
        [TzJoin(TzAccountFilter.accountID)]
        accountFID,//FilterINTERFACE
        /// <summary>
        /// This is the only member carrying TzDebtorCreditorValidationInfo.
        /// </summary>
        [TzDescription("Link to payTerm", TzRequieredState.requiered)]
        [TzField("payTermFID", TzFieldType.Integer1m)]
        [TzJoin(TzPayTermFilter.payTermID)]
        [TzDebtorCreditorValidationInfo()]
        payTermFID,//FilterINTERFACE
        /// <summary>
        /// Unlike the party, account and pay term links, this join passes
        /// TzRemoveConstraint.Resolve, and userFID is the only other link that does.
        /// </summary>
        [TzDescription("Link to default payment method of Creditor which proposed in invoice", TzRequieredState.requiered)]
        [TzField("payMethodFID", TzFieldType.Integer1m)]
        [TzJoin(TzPayMethodFilter.payMethodID, TzRemoveConstraint.Resolve)]
        payMethodFID,//FilterINTERFACE
        [TzDescription("Creditor credit line (limit)", TzRequieredState.optional)]
        [TzField("creditLine", TzFieldType.Decimal0)]
        creditLine,//Decimal
        /// <summary>
        /// The boolean flags isInactiv, noDefaultVAT and noPaymentRun are all typed False, and per
        /// the description a value of true hides the creditor.
        /// </summary>
        [TzDescription("Whether Creditor will appear in invoice window (if true then will not appear)", TzRequieredState.optional)]
        [TzField("isInactiv", TzFieldType.False)]
        isInactiv,//Boolean
        /// <summary>
        /// The string columns vatNumber, ourCustomerNum, freeCode and billerID all carry
        /// TzAnonymizedField.
        /// </summary>
        [TzDescription("Creaditor VAT number", TzRequieredState.optional)]
        [TzField("vatNumber", TzFieldType.String, 0, 20)]
        [TzAnonymizedField()]
        vatNumber,//String
        [TzDescription("Creditor ourCustomerNum", TzRequieredState.optional)]
        [TzField("ourCustomerNum", TzFieldType.String, 0, 20)]
        [TzAnonymizedField()]
        ourCustomerNum,
        /// <summary>
        /// The last argument is 13 here, against 20 for the other string columns.
        /// </summary>
        [TzDescription("Creditor freeCode", TzRequieredState.optional)]
        [TzField("freeCode", TzFieldType.String, 0, 13)]
        [TzAnonymizedField()]
        freeCode,//String
        [TzDescription("Link to user which edit instance last time", TzRequieredState.optional)]
        [TzField("userFID", TzFieldType.Integer1m)]
        [TzJoin(TzUserAccountFilter.userID, TzRemoveConstraint.Resolve)]
        userFID,//FilterINTERFACE
        [TzDescription("Date of last instance modifying", TzRequieredState.optional)]
        [TzField("modifyDate", TzFieldType.DateTime)]
        [TzDateFieldIncrease(false)]//Дату модификации нельза byt кручена systemAdmin-ом
        modifyDate,//DateTime
        [TzDescription("If the user creates an invoice for a creditor where \"No Default VAT\" checkbox is checked, then the default VAT-Codes of the accounts should not be proposed. VAT-Code has to stay empty", TzRequieredState.optional)]
        [TzField("noDefaultVAT", TzFieldType.False)]
        noDefaultVAT,//Boolean
        [TzDescription("If true then invoices should not be proposed in payment run", TzRequieredState.optional)]
        [TzField("noPaymentRun", TzFieldType.False)]
        noPaymentRun,//Boolean
        /// <summary>
        /// This is the only required string column, and as the final member it is the one the
        /// comment below marks as special.
        /// </summary>
        [TzDescription("BillerID from eInvoice", TzRequieredState.requiered)]
        [TzField("billerID", TzFieldType.String, 0, 20)]
        [TzAnonymizedField()]
        billerID
        // последнее значение enum - особое для данного enum - оно сдвигается другими enum-ами, которым потребуется добавить значения фильтра extension
    }
    
    [TzSetupTable(TzTable.Creditor,true)]
    public enum TzCreditorFrnFilter
    {
        /// <summary>
        /// Unlike the other references, this one has no TzDescription and no TzValidationField.
        /// </summary>
        [TzReference("clientFID", TzCreditorFilter.partyFID, TzPartyFilter.clientFID)]
        clientFID,
        /// <summary>
        /// The value is found by following partyFID to the party row, and the label comes from
        /// localization number 26800 with the text party#.
        /// </summary>
        [TzReference("partyNum", TzCreditorFilter.partyFID, TzPartyFilter.partyNum)]
        [TzDescription("Number of party to which creditor is linked", TzRequieredState.optional)]
        [TzValidationField()]
        [TzLocalizationAttribute(26800, "party#")]
        partyNum,//Integer
        [TzReference("freePartyNum", TzCreditorFilter.partyFID, TzPartyFilter.freePartyNum)]
        [TzValidationField()]
        [TzDescription("Free number of party to which creditor is linked", TzRequieredState.optional)]
        [TzLocalizationAttribute(26840, "Free#")]
        freePartyNum,//String
        /// <summary>
        /// The column name differs from the target: it follows accountFID and reads code from
        /// TzAccountFrnFilter rather than TzAccountFilter.
        /// </summary>
        [TzReference("contraAccountCode", TzCreditorFilter.accountFID, TzAccountFrnFilter.code)]//////
        [TzDescription("Code of linked account", TzRequieredState.optional)]
        [TzValidationField()]
        contraAccountCode,
        [TzReference("payMethodName", TzCreditorFilter.payMethodFID, TzPayMethodFilter.name)]
        [TzDescription("Name of linked default paymethod", TzRequieredState.optional)]
        [TzValidationField()]
        payMethodName,//String
        /// <summary>
        /// The four pay method references share the payMethodFID link; accountCode and bankCode
        /// come from TzPayMethodFrnFilter, while name and accountNum come from TzPayMethodFilter.
        /// </summary>
        [TzReference("payMethodAccountCode", TzCreditorFilter.payMethodFID, TzPayMethodFrnFilter.accountCode)]
        [TzDescription("Account code of linked default paymethod", TzRequieredState.optional)]
        [TzValidationField()]
        payMethodAccountCode,//String
        [TzReference("payMethodBankCode", TzCreditorFilter.payMethodFID, TzPayMethodFrnFilter.bankCode)]
        [TzDescription("Bank code of linked default paymethod", TzRequieredState.optional)]
        [TzValidationField()]
        payMethodBankCode,//String
        [TzReference("payMethodAccountNum", TzCreditorFilter.payMethodFID, TzPayMethodFilter.accountNum)]
        [TzDescription("Account number of linked default paymethod", TzRequieredState.optional)]
        [TzValidationField()]
        payMethodAccountNum,//String
        /// <summary>
        /// This reads the pay term code through the required payTermFID link.
        /// </summary>
        [TzReference("payTermCode", TzCreditorFilter.payTermFID, TzPayTermFilter.code)]
        [TzDescription("Code of linked payterm", TzRequieredState.optional)]
        [TzValidationField()]
        payTermCode,//String
        [TzReference("userName", TzCreditorFilter.userFID, TzUserAccountFilter.name)]
        [TzDescription("Name of linked user", TzRequieredState.optional)]
        [TzValidationField()]
        userName,//String
        /// <summary>
        /// This is not a reference: it is a TzField typed False whose third argument is a
        /// TzCriteriaFilter value, isUsed_Creditor here and creditorIsHavePerson for isHavePerson.
        /// </summary>
        [TzField("isUsed", TzFieldType.False, TzCriteriaFilter.isUsed_Creditor)]
        isUsed,

        [TzField("isHavePerson", TzFieldType.False, TzCriteriaFilter.creditorIsHavePerson)]
        isHavePerson
        // последнее значение enum - особое для данного enum - оно сдвигается другими enum-ами, которым потребуется добавить значения фильтра extension
    }
}
