/*
 * Turns one AuszahlungslisteModel payout row into a flat payment record for an employee's salary
 * sheet. Most values are copied unchanged, and many name and address strings are turned from null
 * into empty strings. Three values depend on the Employee passed in. The currency and the
 * beneficiary salutation are picked from one of four language columns by EmplLanguageKey.
 * PaymentType is one of two ReportLabels texts, picked by ClientPayoffType. A language key or
 * client payoff type outside the handled cases throws ArgumentOutOfRangeException, and no object
 * is created.
 */
using System;
using Commons;

namespace Payroll.DataAccess.Reports.DataProviders.LohnblattPerson.Model
{
    public class PaymentPosition
    {        
        /// <summary>
        /// Reads only EmplLanguageKey and ReportLabels from employee. A null employee, or a null
        /// ReportLabels once GetPaymentType runs, ends in NullReferenceException. Nothing is
        /// written back to source or employee.
        /// </summary>
        public PaymentPosition(Payroll.DataAccess.Reports.DataProviders.Auszahlungsliste.AuszahlungslisteModel source, Employee employee)
        {
            PayoffEmplKey                   = source.PayoffEmplKey;
            PayOffPriority                  = source.PayOffPriority;
            PayOffType                      = source.PayOffType;
            PayOffDta                       = source.PayOffDta;
            PayOffDtaCreditReport                = source.PayOffDtaCreditReport;
            PayOffAccountNo                 = source.PayOffAccountNo;
            PayOffClearingNo                = source.PayOffClearingNo;
            PayOffBankname                  = source.PayOffBankname;
            PayOffBankCity                  = source.PayOffBankCity;
            PayOffBankZip                   = source.PayOffBankZip;
            PayOffAmount                    = source.PayOffAmount;
            PayOffSort                      = source.PayOffSort;
            PayOffFixAmount                 = source.PayOffFixAmount;
            PayOffValidFrom                 = source.PayOffValidFrom;
            PayOffValidTo                   = source.PayOffValidTo;
            ClientPayoffType                = source.ClientPayoffType;
            ClientPayoffAccountNo           = source.ClientPayoffAccountNo;
            ClientPayoffClearingNo          = source.ClientPayoffClearingNo;
            ClientPayoffBankname            = source.ClientPayoffBankname;
            // The currency is the first employee-dependent value, so an unknown language key
            // throws here, before the salutation or PaymentType is tried.
            ClientPayoffCurrency            = GetLocalizedCurrency(source: source, employee: employee);
            ClientPayoffShortCurrency       = source.ClientPayoffShortCurrency;
            ClientCaption                   = source.ClientCaption;
            ClientStreet                    = source.ClientStreet;
            ClientZip                       = source.ClientZip;
            ClientCity                      = source.ClientCity;
            PayoffBeneficiary               = source.PayoffBeneficiary;
            // Follows the same language rule as the currency: for example, a Language.IT employee
            // gets PayoffBeneficiarySalutationL3.
            PayoffBeneficiarySalutation     = GetLocalizedBeneficiarySalutation(source: source, employee: employee);
            // Strings assigned with ?? string.Empty are never null after construction. Strings
            // copied plainly, such as PayOffAccountNo, ClientPayoffBankname or ClientCaption, may
            // still be null.
            PayoffBeneficiaryName           = source.PayoffBeneficiaryName       ?? string.Empty;
            PayoffBeneficiaryFirstName      = source.PayoffBeneficiaryFirstName  ?? string.Empty;
            PayoffBeneficiaryAddition       = source.PayoffBeneficiaryAddition   ?? string.Empty;
            PayoffBeneficiaryAddress        = source.PayoffBeneficiaryAddress    ?? string.Empty;
            PayoffBeneficiaryDtaText        = source.PayoffBeneficiaryDtaText    ?? string.Empty;
            PayoffBeneficiaryZip            = source.PayoffBeneficiaryZip        ?? string.Empty;
            PayoffBeneficiaryCity           = source.PayoffBeneficiaryCity       ?? string.Empty;
            PayoffPayed                     = source.PayoffPayed;
            PayoffDate                      = source.PayoffDate;
            PayoffEmplName                  = source.PayoffEmplName              ?? string.Empty;
            PayoffEmplFirstName             = source.PayoffEmplFirstName         ?? string.Empty;
            PayoffAddress                   = source.PayoffAddress               ?? string.Empty;
            PayoffEmplZip                   = source.PayoffEmplZip               ?? string.Empty;
            PayoffEmplCity                  = source.PayoffEmplCity              ?? string.Empty;
            PayoffEmplCountry               = source.PayoffEmplCountry           ?? string.Empty;
            PayoffEmplNo                    = source.PayoffEmplNo                ?? string.Empty;
            ClientPayoffPriority            = source.ClientPayoffPriority;
            ClientPayoffBankZip             = source.ClientPayoffBankZip         ?? string.Empty;
            ClientPayoffBankCity            = source.ClientPayoffBankCity        ?? string.Empty;
            ClientPayoffPaymentNo           = source.ClientPayoffPaymentNo;
            ClientPayoffValutaDate          = source.ClientPayoffValutaDate;
            ClientPayoffSignDate            = source.ClientPayoffSignDate;
            PayOffPayRollState              = source.PayOffPayRollState;
            PayOffPayRollFixed              = source.PayOffPayRollFixed;                                                
            PayoffBankAddress               = source.PayoffBankAddress           ?? string.Empty;
            ClientPayoffBankAddress         = source.ClientPayoffBankAddress     ?? string.Empty;
            // Computed last, after every copy, yet a throw here still discards the whole object.
            // This step needs employee.ReportLabels.
            PaymentType                     = GetPaymentType(source, employee);  
        }

        /// <summary>
        /// Maps the client payoff type to a label text. Bar gives ReportLabels.CashPayment, while
        /// Bank, Post, Check and Iso20022 all share ReportLabels.BankPayment.
        /// </summary>
        private string GetPaymentType(Payroll.DataAccess.Reports.DataProviders.Auszahlungsliste.AuszahlungslisteModel source, Employee employee)
        {
            // The switch uses ClientPayoffType, not PayOffType. The int is cast without a range
            // check, so a value with no matching case lands in default.
            var payOffType = (KontoArt)source.ClientPayoffType;
            switch (payOffType)
            {
                case KontoArt.Bar:
                    return employee.ReportLabels.CashPayment;
                case KontoArt.Bank:
                case KontoArt.Post:
                case KontoArt.Check:
                case KontoArt.Iso20022:
                    return employee.ReportLabels.BankPayment;
                // An unlisted KontoArt value makes the whole PaymentPosition construction fail,
                // rather than leaving PaymentType empty.
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Picks one of four salutation columns by the employee's language: DE reads L1, FR L2, IT
        /// L3 and EN L4. The SecureTrim result is used, and a null result becomes an empty string.
        /// </summary>
        private string GetLocalizedBeneficiarySalutation(Auszahlungsliste.AuszahlungslisteModel source, Employee employee)
        {
            switch ((Language)employee.EmplLanguageKey)
            {
                case Language.DE:
                    return source.PayoffBeneficiarySalutationL1.SecureTrim() ?? string.Empty;
                case Language.FR:
                    return source.PayoffBeneficiarySalutationL2.SecureTrim() ?? string.Empty;
                case Language.IT:
                    return source.PayoffBeneficiarySalutationL3.SecureTrim() ?? string.Empty;
                case Language.EN:
                    return source.PayoffBeneficiarySalutationL4.SecureTrim() ?? string.Empty;
                default:
                    // Any other language key, such as one with no Language member, aborts
                    // construction.
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// Mirrors GetLocalizedBeneficiarySalutation for ClientPayoffCurrencyL1 to L4, so currency
        /// and salutation always follow the same employee's language.
        /// </summary>
        private string GetLocalizedCurrency(Auszahlungsliste.AuszahlungslisteModel source, Employee employee)
        {
            switch ((Language)employee.EmplLanguageKey)
            {
                case Language.DE:
                    return source.ClientPayoffCurrencyL1.SecureTrim() ?? string.Empty;
                case Language.FR:
                    return source.ClientPayoffCurrencyL2.SecureTrim() ?? string.Empty;
                case Language.IT:
                    return source.ClientPayoffCurrencyL3.SecureTrim() ?? string.Empty;
                case Language.EN:
                    return source.ClientPayoffCurrencyL4.SecureTrim() ?? string.Empty;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        /// <summary>
        /// All properties here are public and settable, so values can change after construction.
        /// Employee and SalaryPosition, by contrast, expose mostly get-only properties.
        /// </summary>
        public int PayoffEmplKey { get; set; }

        public int PayOffPriority { get; set; }

        public int PayOffType { get; set; }

        public int PayOffDta { get; set; }

        public int PayOffDtaCreditReport { get; set; }

        public string PayOffAccountNo { get; set; }

        public string PayOffClearingNo { get; set; }

        public string PayOffBankname { get; set; }

        public string PayOffBankCity { get; set; }

        public string PayOffBankZip { get; set; }

        public double PayOffAmount { get; set; }

        public int PayOffSort { get; set; }

        public double PayOffFixAmount { get; set; }

        public DateTime PayOffValidFrom { get; set; }

        public DateTime PayOffValidTo { get; set; }

        /// <summary>
        /// The numeric code that GetPaymentType switched on; PaymentType holds the label text it
        /// chose.
        /// </summary>
        public int ClientPayoffType { get; set; }

        public string ClientPayoffAccountNo { get; set; }

        public string ClientPayoffClearingNo { get; set; }

        public string ClientPayoffBankname { get; set; }

        /// <summary>
        /// Holds the language column chosen by GetLocalizedCurrency. ClientPayoffShortCurrency, by
        /// contrast, is copied unchanged.
        /// </summary>
        public string ClientPayoffCurrency { get; set; }

        public string ClientPayoffShortCurrency { get; set; }

        public string ClientCaption { get; set; }

        public string ClientStreet { get; set; }

        public string ClientZip { get; set; }

        public string ClientCity { get; set; }

        public int PayoffBeneficiary { get; set; }

        /// <summary>
        /// Holds only the language-specific salutation; the raw L1 to L4 columns are not kept on
        /// this object.
        /// </summary>
        public string PayoffBeneficiarySalutation { get; set; }

        public string PayoffBeneficiaryName { get; set; }

        public string PayoffBeneficiaryFirstName { get; set; }

        public string PayoffBeneficiaryAddition { get; set; }

        public string PayoffBeneficiaryAddress { get; set; }

        public string PayoffBeneficiaryDtaText { get; set; }

        public string PayoffBeneficiaryZip { get; set; }

        public string PayoffBeneficiaryCity { get; set; }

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

        public string PayoffBankAddress { get; set; }

        public string ClientPayoffBankAddress { get; set; }

        /// <summary>
        /// A label text taken from employee.ReportLabels, not a numeric code. It reflects the
        /// labels set on the employee at construction time.
        /// </summary>
        public string PaymentType { get; set; }
    }    

}
