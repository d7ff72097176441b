/*
 * Holds one salary statement line of a payroll run journal. It has unit, rate and amount with
 * display settings, the salary code, the run's charge date, the employee's personal and address
 * data, memo texts, several nullable keys, and the client address repeated per row. Every caption,
 * display text, title and salutation comes in four L1–L4 variants, and the reader of the row
 * chooses one. Compared with LohnblattPersonEntity it has no ParRunDate, no job, department text,
 * cost center or workplace fields, and no sheet note.
 */
using System;
using Dapper.Contrib.Extensions;

namespace Payroll.DataAccess.Reports.Entities;

[Table("sal_vReportLohnlaufJournal")]
public class LohnlaufJournalEntity
{
    public int JobKey { get; set; }

    public int FK_Firma { get; set; }

    /// <summary>
    /// The amount is stored as delivered, not derived from unit and rate. As doubles, sums of these
    /// values can show small binary rounding errors.
    /// </summary>
    public double SalaryStatementUnit { get; set; }

    public double SalaryStatementRate { get; set; }

    public double SalaryStatementAmount { get; set; }

    public DateTime SalaryStatementInvoiceDate { get; set; }

    public int SalCodeKey { get; set; }

    public string SalCodeNo { get; set; }

    /// <summary>
    /// Each L1–L4 set holds four variants of one text. Using the same index across all sets keeps a
    /// rendered row consistent.
    /// </summary>
    public string SalCodeCaptionL1 { get; set; }

    public string SalCodeCaptionL2 { get; set; }

    public string SalCodeCaptionL3 { get; set; }

    public string SalCodeCaptionL4 { get; set; }

    public string SalCodeSalStatUnitL1 { get; set; }

    public string SalCodeSalStatUnitL2 { get; set; }

    public string SalCodeSalStatUnitL3 { get; set; }

    public string SalCodeSalStatUnitL4 { get; set; }

    /// <summary>
    /// Empty, Factor and Comma belong to the unit texts above, and the rate and amount groups below
    /// repeat the same pattern.
    /// </summary>
    public int SalCodeSalStatUnitEmpty { get; set; }

    public double SalCodeSalStatUnitFactor { get; set; }

    public int SalCodeSalStatUnitComma { get; set; }

    public string SalCodeSalStatRateL1 { get; set; }

    public string SalCodeSalStatRateL2 { get; set; }

    public string SalCodeSalStatRateL3 { get; set; }

    public string SalCodeSalStatRateL4 { get; set; }

    public int SalCodeSalStatRateEmpty { get; set; }

    public double SalCodeSalStatRateFactor { get; set; }

    public int SalCodeSalStatRateComma { get; set; }

    public string SalCodeSalStatAmountL1 { get; set; }

    public string SalCodeSalStatAmountL2 { get; set; }

    public string SalCodeSalStatAmountL3 { get; set; }

    public string SalCodeSalStatAmountL4 { get; set; }

    public int SalCodeSalStatAmountEmpty { get; set; }

    public double SalCodeSalStatAmountFactor { get; set; }

    public int SalCodeSalStatAmountComma { get; set; }

    public int ParRunKey { get; set; }

    /// <summary>
    /// Only the run's charge date is carried here, not its run date.
    /// </summary>
    public DateTime ParRunChargeDate { get; set; }

    public int EmplKey { get; set; }

    public string EmplNo { get; set; }

    public string EmplTitleL1 { get; set; }

    public string EmplTitleL2 { get; set; }

    public string EmplTitleL3 { get; set; }

    public string EmplTitleL4 { get; set; }

    public string EmplSalutationL1 { get; set; }

    public string EmplSalutationL2 { get; set; }

    public string EmplSalutationL3 { get; set; }

    public string EmplSalutationL4 { get; set; }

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

    /// <summary>
    /// The entry and leave dates are nullable, so an employee with no leave date keeps null rather
    /// than a default date.
    /// </summary>
    public DateTime? EmplEntranceDate { get; set; }

    public DateTime? EmplLeaveDate { get; set; }

    /// <summary>
    /// The Fix flags and the memo texts come in pairs for job, employee and client.
    /// </summary>
    public int SalaryStatementMemoJobFix { get; set; }

    public int SalaryStatementMemoEmplFix { get; set; }

    public int SalaryStatementMemoClientFix { get; set; }

    public string SalaryStatementMemoClient { get; set; }

    public string SalaryStatementMemoEmpl { get; set; }

    public string SalaryStatementMemoJob { get; set; }

    public int SalaryStatementKey { get; set; }

    public string Zusatzzeile { get; set; }

    /// <summary>
    /// BurPlzId is a plain int beside the nullable BURStell_ID, FK_Abteilung and FK_Lohnstatus, so
    /// it is the only one of these four that cannot be null.
    /// </summary>
    public int? BURStell_ID { get; set; }

    public int BurPlzId { get; set; }

    public int? FK_Abteilung { get; set; }

    public int? FK_Lohnstatus { get; set; }

    public string ClientCaption { get; set; }

    public string ClientStreet { get; set; }

    public string ClientZip { get; set; }

    public string ClientCity { get; set; }
}
