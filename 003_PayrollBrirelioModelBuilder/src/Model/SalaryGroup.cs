/*
 * Groups salary lines of one type, typically those of one employee's employment, under a single
 * accounting period. Setting either the period or the list writes the period into every line, so
 * the order of the two assignments does not matter. Employee, employment and dates are taken from
 * the first line, and the total is the sum of all lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.Exceptions;
using Payroll.Model;
using Payroll.Model.API;
using Payroll.Brirelio.ModelBuilder.Properties;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class SalaryGroup<T> where T : class, ISalary
    {
        public int MitarbeiterKey => First?.EmployeeId ?? throw new ManagedException(Resources.SalaryGroup_MitarbeiterKey_Keine_Berechnungen_vorhanden);
        public int StelleKey => First?.EmploymentId ?? throw new ManagedException(Resources.SalaryGroup_MitarbeiterKey_Keine_Berechnungen_vorhanden);
        public DateTime? StellenEintritt => First?.EmploymentEntryDate;
        public DateTime? StellenAustritt => First?.EmploymentLeaveDate;

        /// <summary>
        /// Setting the period copies it into the current lines. Lines added later with Salaries.Add
        /// are not updated until the period or the list is assigned again.
        /// </summary>
        private AccountingPeriod _accountingPeriod;
        public AccountingPeriod AccountingPeriod
        {
            get => _accountingPeriod;
            set
            {
                _accountingPeriod = value;
                UpdateSalaries(_salaries, _accountingPeriod);
            }
        }

        private List<T> _salaries = new();
        public List<T> Salaries
        {
            get => _salaries;
            set
            {
                _salaries = value;
                UpdateSalaries(_salaries, _accountingPeriod);
            }
        }

        /// <summary>
        /// Does nothing when the list is empty or null, or when the period is null. In that case
        /// the lines keep whatever period they already had.
        /// </summary>
        private void UpdateSalaries(List<T> salaries, AccountingPeriod accountingPeriod)
        {
            if (_salaries.IsNullOrEmpty() || accountingPeriod == null)
                return;

            foreach (var t in salaries)
            {
                t.AccountingPeriod = accountingPeriod;
            }
        }

        /// <summary>
        /// First and Last throw a ManagedException when the list is null or empty. Every key
        /// property built on First therefore throws in that case too.
        /// </summary>
        public T First => Salaries.IsNotNullOrEmpty() ? Salaries.First() : throw new ManagedException(Resources.SalaryGroup_MitarbeiterKey_Keine_Berechnungen_vorhanden);
        public T Last => Salaries.IsNotNullOrEmpty() ? Salaries.Last() : throw new ManagedException(Resources.SalaryGroup_MitarbeiterKey_Keine_Berechnungen_vorhanden);
        public bool HasOnlyOneEntry => Salaries != null && Salaries.Count == 1;
        public bool IsGrouped => Salaries != null && Salaries.Count > 1;
        /// <summary>
        /// A null list gives 0. For example, amounts 100.50 and -20.00 give a total of 80.50.
        /// </summary>
        public double Betrag => Salaries?.Sum(x => x.Amount) ?? 0;


        public override string ToString()
        {
            return $"SalaryGroup[Id:{AccountingPeriod?.From:yyyy-MM-dd},To{AccountingPeriod?.To:yyyy-MM-dd},Betrag:{Betrag:0.00},IsGrouped:{IsGrouped},HasOnlyOneEntry:{HasOnlyOneEntry}]";
        }
    }
}
