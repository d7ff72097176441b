/*
 * Regroups flat journal rows into one Employee object that holds personal data and a list of
 * SalaryPosition lines. The internal constructor takes the rows of a single employee, copies the
 * person fields from the first row and builds one position per row, in the given order. Each
 * position keeps the statement date, code, caption, memo fields and the preformatted Amount, Unit
 * and Rate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.DataAccess.Reports.DataProviders.LohnlaufJournal.Model
{
    public class Employee
    {
        public int EmplKey { get; }

        public string EmplNo { get; }

        public string EmplTitle { get; }

        public string EmplSalutation { get; }

        public string EmplName { get; }

        public string EmplFirstName { get; }

        public string EmplShortName { get; }

        public DateTime EmplBirthdate { get; }

        public string EmplNationalID { get; }

        public int EmplLanguageKey { get; }

        public string EmplAddress { get; }

        public string EmplAddressLine2 { get; }

        public string EmplZIP { get; }

        public string EmplCity { get; }

        public string EmplCountry { get; }

        public string Zusatzzeile { get; }

        public DateTime? EmplEntranceDate { get; }

        public DateTime? EmplLeaveDate { get; }

        public DateTime? EmplEntryDate { get; }

        /// <summary>
        /// Starts as an empty list, so an Employee built without rows still has an empty collection
        /// rather than null.
        /// </summary>
        public List<SalaryPosition> SalaryPositions { get; } = new List<SalaryPosition>();

        /// <summary>
        /// Leaves every property at its default, with an empty position list.
        /// </summary>
        public Employee()
        {
        }

        /// <summary>
        /// Does not check that all rows share one EmplKey, and person data from rows after the
        /// first is ignored. When the source has no rows, every property keeps its default and
        /// SalaryPositions stays empty.
        /// </summary>
        internal Employee(List<LohnlaufJournalModel> source)
        {
            if (source.IsNullOrEmpty())
                return;

            var first = source.First();

            EmplKey = first.EmplKey;
            EmplNo = first.EmplNo;
            EmplTitle = first.EmplTitle;
            EmplSalutation = first.EmplSalutation;
            EmplName = first.EmplName;
            EmplFirstName = first.EmplFirstName;
            EmplShortName = first.EmplShortName;
            EmplBirthdate = first.EmplBirthdate;
            EmplNationalID = first.EmplNationalID;
            EmplLanguageKey = first.EmplLanguageKey;
            EmplAddress = first.EmplAddress;
            EmplAddressLine2 = first.EmplAddressLine2;
            EmplZIP = first.EmplZIP;
            EmplCity = first.EmplCity;
            EmplCountry = first.EmplCountry;
            Zusatzzeile = first.Zusatzzeile;
            EmplEntranceDate = first.EmplEntranceDate;
            EmplLeaveDate = first.EmplLeaveDate;
            // EmplEntryDate gets the same value as EmplEntranceDate.
            EmplEntryDate = first.EmplEntranceDate;
            // The capacity equals the row count, since each row yields exactly one position.
            SalaryPositions = new List<SalaryPosition>(source.Count);
            foreach (var r in source)
            {
                SalaryPositions.Add(new SalaryPosition(r));
            }
        }
    }

    /// <summary>
    /// Copies the per-line fields from one journal row; only Amount, Unit and Rate can be changed
    /// afterwards.
    /// </summary>
    public class SalaryPosition
    {
        public SalaryPosition(LohnlaufJournalModel source)
        {
            SalaryStatementInvoiceDate = source.SalaryStatementInvoiceDate;
            SalCodeKey = source.SalCodeKey;
            SalCodeCaption = source.SalCodeCaption;
            SalCodeInvisible = source.SalCodeInvisible;
            SalaryStatementMemoJobFix = source.SalaryStatementMemoJobFix;
            SalaryStatementMemoEmplFix = source.SalaryStatementMemoEmplFix;
            SalaryStatementMemoClientFix = source.SalaryStatementMemoClientFix;
            SalaryStatementMemoClient = source.SalaryStatementMemoClient;
            SalaryStatementMemoEmpl = source.SalaryStatementMemoEmpl;
            SalaryStatementMemoJob = source.SalaryStatementMemoJob;
            SalaryStatementKey = source.SalaryStatementKey;
            Amount = source.Amount;
            Unit = source.Unit;
            Rate = source.Rate;
        }

        public DateTime SalaryStatementInvoiceDate { get; }

        public int SalCodeKey { get; }

        public string SalCodeCaption { get; }

        public int SalCodeInvisible { get; }

        public int SalaryStatementMemoJobFix { get; }

        public int SalaryStatementMemoEmplFix { get; }

        public int SalaryStatementMemoClientFix { get; }

        public string SalaryStatementMemoClient { get; }

        public string SalaryStatementMemoEmpl { get; }

        public string SalaryStatementMemoJob { get; }
        
        public int SalaryStatementKey { get; }

        public string Amount { get; set; }

        public string Unit { get; set; }

        public string Rate { get; set; }

        /// <summary>
        /// Shows only the three formatted values, not the salary code or the memos.
        /// </summary>
        public override string ToString()
        {
            return "SalaryPosition[Amount:" + Amount + ",Unit:" + Unit + ",Rate:" + Rate + "]";
        }
    }
}
