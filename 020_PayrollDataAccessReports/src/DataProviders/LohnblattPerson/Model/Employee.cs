/*
 * Builds one employee's salary-sheet view from a list of LohnblattPersonModel rows, treating the
 * whole list as one employee. Personal, job, workplace, memo and label values are read from the
 * first row only. Every row, the first one included, becomes one SalaryPosition. PaymentPositions
 * starts empty and no constructor here fills it, so callers add payment rows after construction.
 * PaymentPosition later reads EmplLanguageKey and ReportLabels from this object, so both must be
 * set before a PaymentPosition is built from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.DataAccess.Reports.DataProviders.LohnblattPerson.Model
{
    public class Employee
    {
        /// <summary>
        /// Leaves every value at its default: both lists are empty, strings and ReportLabels are
        /// null, and the numbers are zero. A PaymentPosition built from such an employee cannot
        /// read its payment-type label, because ReportLabels is null.
        /// </summary>
        public Employee()
        {
        }

        internal Employee(List<LohnblattPersonModel> source)
        {
            // When source.IsNullOrEmpty() holds, construction stops here. The object keeps the
            // same defaults as the parameterless constructor, including the empty SalaryPositions
            // list from the property initializer.
            if (source.IsNullOrEmpty())
            {
                return;
            }

            // Later rows are not compared with the first. For three rows, only row one's EmplName,
            // memos and ReportLabels are kept, and differing values in rows two and three are
            // ignored.
            var first = source.First();
            EmplKey                      = first.EmplKey;
            EmplNo                       = first.EmplNo;
            EmplTitle                    = first.EmplTitle;
            EmplSalutation               = first.EmplSalutation;
            EmplName                     = first.EmplName;
            EmplFirstName                = first.EmplFirstName;
            EmplShortName                = first.EmplShortName;
            EmplBirthdate                = first.EmplBirthdate;
            EmplNationalID               = first.EmplNationalID;
            EmplLanguageKey              = first.EmplLanguageKey;
            EmplAddress   = first.EmplAddress;
            EmplAddressLine2  = first.EmplAddressLine2;
            EmplZIP       = first.EmplZIP;
            EmplCity      = first.EmplCity;
            EmplCountry                  = first.EmplCountry;
            EmplEntranceDate             = first.EmplEntranceDate;
            EmplLeaveDate                = first.EmplLeaveDate;
            JobPosition                  = first.JobPosition;
            JobHeadPosition              = first.JobHeadPosition;
            JobDepartment                = first.JobDepartment;
            CostCenter                   = first.CostCenter;
            WorkingplaceCity             = first.WorkingplaceCity;
            WorkingPlaceZIP              = first.WorkingPlaceZIP;
            EmplEntryDate                = first.EmplEntryDate;
            EmplWorkload                 = first.EmplWorkload;
            Country                      = first.Country;
            // Replaces the initializer's list with one sized to the row count, so three rows fill
            // a list of capacity three without growing it. A get-only property can be assigned
            // like this only inside a constructor.
            SalaryPositions              = new List<SalaryPosition>(source.Count);

            SalarySheetNote              = first.SalarySheetNote;
            ReportLabels                 = first.ReportLabels;
            SalaryStatementMemoJobFix    = first.SalaryStatementMemoJobFix;
            SalaryStatementMemoEmplFix   = first.SalaryStatementMemoEmplFix;
            SalaryStatementMemoClientFix = first.SalaryStatementMemoClientFix;
            SalaryStatementMemoClient    = first.SalaryStatementMemoClient;
            SalaryStatementMemoEmpl      = first.SalaryStatementMemoEmpl;
            SalaryStatementMemoJob       = first.SalaryStatementMemoJob;


            // Row order is kept, so SalaryPositions[i] comes from source[i].
            foreach (var position in source)
            {
                SalaryPositions.Add(new SalaryPosition(position));
            }
        }

        /// <summary>
        /// The reference is get-only but the list is mutable. It is never filled here, so it stays
        /// empty until a caller adds PaymentPosition objects.
        /// </summary>
        public List<PaymentPosition> PaymentPositions { get; } = new List<PaymentPosition>();

        public List<SalaryPosition> SalaryPositions { get; } = new List<SalaryPosition>();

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

        public DateTime? EmplEntranceDate { get; }

        public DateTime? EmplLeaveDate { get; }

        public string JobPosition { get; }

        public string JobHeadPosition { get; }

        public string JobDepartment { get; }

        public string CostCenter { get; }

        public string WorkingplaceCity { get; }

        public string WorkingPlaceZIP { get; }

        public DateTime? EmplEntryDate { get; }

        public double? EmplWorkload { get; }

        public string Country { get; }

        public int SalaryStatementMemoJobFix             { get; }
        public int SalaryStatementMemoEmplFix            { get; }
        public int SalaryStatementMemoClientFix          { get; }
        public string SalaryStatementMemoClient          { get; }
        public string SalaryStatementMemoEmpl            { get; }
        public string SalaryStatementMemoJob             { get; }


        /// <summary>
        /// Settable, unlike the other employee values, so a caller can replace the labels or the
        /// note copied from the first row. PaymentPosition.GetPaymentType reads CashPayment and
        /// BankPayment from here.
        /// </summary>
        public Labels ReportLabels { get; set; }
        public string SalarySheetNote { get; set; }
    }

}
