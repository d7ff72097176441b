/*
 * Holds one Auszahlungsliste row as a flat set of public auto-properties with no behavior. The
 * fields fall into groups by prefix: the PayOff and Payoff payment fields, the ClientPayoff
 * account fields, and the PayoffBeneficiary, PayoffEmpl and ParRun fields.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.Auszahlungsliste
{
    public class AuszahlungslisteModel
    {
        /// <summary>
        /// No value-type property is nullable, so a property that is never set keeps its type
        /// default: 0 for ints and doubles and DateTime.MinValue for dates. String properties stay
        /// null.
        /// </summary>
        public int FK_Firma { get; set; }
        /// <summary>
        /// PayrollRunKey and ParRunKey are separate properties, and nothing in the model keeps them
        /// equal.
        /// </summary>
        public int PayrollRunKey { get; set; }
        public int PayoffEmplKey { get; set; }
        public int PayOffPriority { get; set; }
        public int PayOffType { get; set; }
        /// <summary>
        /// Flag-like values such as PayOffDta, ParRunIsActiv, ParRunIsLocked and PayoffPayed are
        /// held as int, so the model accepts any integer and enforces no range.
        /// </summary>
        public int PayOffDta { get; set; }
        public int PayOffDtaCreditReport { get; set; }
        public string PayOffAccountNo { get; set; }
        public string PayOffClearingNo { get; set; }
        public string PayOffBankname { get; set; }
        public string PayOffBankCity { get; set; }
        public string PayOffBankZip { get; set; }
        /// <summary>
        /// PayOffAmount and PayOffFixAmount are both double, and nothing in the model ties them to
        /// each other or to a currency field.
        /// </summary>
        public double PayOffAmount { get; set; }
        public int PayOffSort { get; set; }
        public double PayOffFixAmount { get; set; }
        public DateTime PayOffValidFrom { get; set; }
        public DateTime PayOffValidTo { get; set; }
        public int ClientPayoffType { get; set; }
        public string ClientPayoffAccountNo { get; set; }
        public string ClientPayoffClearingNo { get; set; }
        public string ClientPayoffBankname { get; set; }
        public string ClientPayoffCurrency { get; set; }
        public string ClientPayoffShortCurrency { get; set; }
        public string ClientCaption { get; set; }
        public string ClientStreet { get; set; }
        public string ClientZip { get; set; }
        public string ClientCity { get; set; }
        /// <summary>
        /// PayoffBeneficiary is an int, and HasBeneficiary further down is a separate bool; setting
        /// one does not change the other.
        /// </summary>
        public int PayoffBeneficiary { get; set; }
        public string PayoffBeneficiarySalutation { get; set; }
        public string PayoffBeneficiaryName { get; set; }
        public string PayoffBeneficiaryFirstName { get; set; }
        public string PayoffBeneficiaryAddition { get; set; }
        public string PayoffBeneficiaryAddress { get; set; }
        public string PayoffBeneficiaryDtaText { get; set; }
        public string PayoffBeneficiaryZip { get; set; }
        public string PayoffBeneficiaryCity { get; set; }
        public int ParRunKey { get; set; }
        public string ParRunCreateUserName { get; set; }
        public DateTime ParRunCreateDate { get; set; }
        public DateTime ParRunDate { get; set; }
        public DateTime ParRunCorrDate { get; set; }
        public DateTime ParRunSignDate { get; set; }
        public DateTime ParRunChargeDate { get; set; }
        public DateTime ParRunAccountingDate { get; set; }
        public DateTime PersonMutationDefaultDate { get; set; }
        public string ParRunUserName { get; set; }
        public DateTime ParRunSystemDate { get; set; }
        public int ParRunIsActiv { get; set; }
        public int ParRunIsLocked { get; set; }
        public int ParRunDiffCode { get; set; }
        /// <summary>
        /// Names mix the PayOff and Payoff spellings, as in PayOffAmount beside PayoffDate, so
        /// mapping code must use each name exactly as declared.
        /// </summary>
        public int PayoffPayed { get; set; }
        public DateTime PayoffDate { get; set; }
        public string PayoffEmplName { get; set; }
        public string PayoffEmplFirstName { get; set; }
        public string PayoffAddress { get; set; }
        public string PayoffEmplZip { get; set; }
        public string PayoffEmplCity { get; set; }
        public string PayoffEmplCountry { get; set; }
        public string PayoffEmplNo { get; set; }
        public int ClientPayoffPriority { get; set; }
        public string ClientPayoffBankZip { get; set; }
        public string ClientPayoffBankCity { get; set; }
        public int ClientPayoffPaymentNo { get; set; }
        public DateTime ClientPayoffValutaDate { get; set; }
        public DateTime ClientPayoffSignDate { get; set; }
        public int PayOffPayRollState { get; set; }
        public int PayOffPayRollFixed { get; set; }

        #region new
        /// <summary>
        /// The properties in this region extend the set above. The L1 to L4 variants sit beside
        /// PayoffBeneficiarySalutation and ClientPayoffCurrency without replacing them.
        /// </summary>
        public string  PayoffBankAddress { get; set; }
        public string ClientPayoffBankAddress { get; set; }
        public string PayoffBeneficiarySalutationL1 { get; set; }
        public string PayoffBeneficiarySalutationL2 { get; set; }
        public string PayoffBeneficiarySalutationL3 { get; set; }
        public string PayoffBeneficiarySalutationL4 { get; set; }
        public string ClientPayoffCurrencyL1 { get; set; }
        public string ClientPayoffCurrencyL2 { get; set; }
        public string ClientPayoffCurrencyL3 { get; set; }
        public string ClientPayoffCurrencyL4 { get; set; }
        public bool HasBeneficiary { get; set; }
        #endregion
    }
}
