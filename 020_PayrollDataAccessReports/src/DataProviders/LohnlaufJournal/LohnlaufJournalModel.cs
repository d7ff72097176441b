/*
 * Holds one journal row per salary statement line as the report uses it: employee, client,
 * salary-code and payroll-run data copied from the entity, with text trimmed and captions already
 * chosen for one language.
 */
using System;

namespace Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal
{
    public class LohnlaufJournalModel
    {
        public int BurPlzId { get; set; }
        public int FK_Firma { get; set; }
        public double SalaryStatementUnit { get; set; }
        public double SalaryStatementRate { get; set; }
        public double SalaryStatementAmount { get; set; }
        public DateTime SalaryStatementInvoiceDate { get; set; }
        public int SalCodeKey { get; set; }
        public string SalCodeNo { get; set; }
        /// <summary>
        /// The caption and the SalStat label fields hold the text for the language passed to Map,
        /// not all four variants.
        /// </summary>
        public string SalCodeCaption { get; set; }
        public string SalCodeSalStatUnit { get; set; }
        /// <summary>
        /// Each Empty/Factor/Comma triple drives the formatting of Unit, Rate or Amount: the raw
        /// value is multiplied by Factor, then shown with Comma decimals when Empty is 0, otherwise
        /// with two.
        /// </summary>
        public int SalCodeSalStatUnitEmpty { get; set; }
        public double SalCodeSalStatUnitFactor { get; set; }
        public int SalCodeSalStatUnitComma { get; set; }
        public string SalCodeSalStatRate { get; set; }
        public int SalCodeSalStatRateEmpty { get; set; }
        public double SalCodeSalStatRateFactor { get; set; }
        public int SalCodeSalStatRateComma { get; set; }
        public string SalCodeSalStatAmount { get; set; }
        public int SalCodeSalStatAmountEmpty { get; set; }
        public double SalCodeSalStatAmountFactor { get; set; }
        public int SalCodeSalStatAmountComma { get; set; }
        public int ParRunKey { get; set; }
        public DateTime ParRunChargeDate { get; set; }
        /// <summary>
        /// The provider groups rows by this key, following the order of the caller's employee list.
        /// </summary>
        public int EmplKey { get; set; }
        public string EmplNo { get; set; }
        public string EmplTitle { get; set; }
        public string EmplSalutation { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public string EmplShortName { get; set; }
        public DateTime EmplBirthdate { get; set; }
        public string EmplNationalID { get; set; }
        public int EmplLanguageKey { get; set; }
        public string EmplAddress { get; set; }
        public string EmplAddressLine2 { get; set; }
        public string EmplZIP { get; set; }
        public string EmplCity { get; set; }
        public string EmplCountry { get; set; }
        public int SalCodeInvisible { get; set; }

        public DateTime? EmplEntranceDate { get; set; }

        public DateTime? EmplLeaveDate { get; set; }

        public int SalaryStatementMemoJobFix { get; set; }

        public int SalaryStatementMemoEmplFix { get; set; }

        public int SalaryStatementMemoClientFix { get; set; }

        public string SalaryStatementMemoClient { get; set; }

        public string SalaryStatementMemoEmpl { get; set; }

        public string SalaryStatementMemoJob { get; set; }

        public int SalaryStatementKey { get; set; }

        public string Zusatzzeile { get; set; }

        public string ClientCaption { get; set; }

        public string ClientStreet { get; set; }

        public string ClientZip { get; set; }

        public string ClientCity { get; set; }

        /// <summary>
        /// Amount, Unit and Rate are display strings built from the raw SalaryStatement values
        /// above; only Rate carries the unit label, chosen by the provider's own language field.
        /// </summary>
        public string Amount { get; set; }

        public string Unit { get; set; }

        public string Rate { get; set; }
    }
}
