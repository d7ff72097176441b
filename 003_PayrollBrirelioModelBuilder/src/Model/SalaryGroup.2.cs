using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.Model;
using Payroll.Model.API;

namespace Payroll.Brirelio.ModelBuilder.Model {

    public class SalaryGroup<T> where T : class, ISalary {
        /// <summary>
        /// Gets the ID of the employee (Mitarbeiter) associated with this salary group.
        /// </summary>
        public int MitarbeiterKey => First.EmployeeId;

        /// <summary>
        /// Gets the ID of the employment (Stelle) associated with this salary group.
        /// </summary>
        public int StelleKey => First.EmploymentId;

        /// <summary>
        /// Gets the entry date of the employment (Stellen Eintritt) associated with this salary group.
        /// </summary>
        public DateTime? StellenEintritt => First.EmploymentEntryDate;

        /// <summary>
        /// Gets the exit date of the employment (Stellen Austritt) associated with this salary group.
        /// </summary>
        public DateTime? StellenAustritt => First.EmploymentLeaveDate;

        // Backing field for the AccountingPeriod property.
        private AccountingPeriod _accountingPeriod;

        /// <summary>
        /// Gets or sets the accounting period. When set, it updates the associated salaries.
        /// </summary>
        public AccountingPeriod AccountingPeriod {
            get => _accountingPeriod;
            set {
                _accountingPeriod = value;
                UpdateSalaries(_salaries, _accountingPeriod);
            }
        }

        /// <summary>
        /// Gets or sets the list of salaries in this group. When set, the salaries get the current accounting period.
        /// </summary>
        public List<T> Salaries {
            get => _salaries;
            set {
                _salaries = value;
                UpdateSalaries(_salaries, _accountingPeriod);
            }
        }

        /// <summary>
        /// Gets the first salary in the group.
        /// </summary>
        public T First => Salaries.First();

        /// <summary>
        /// Gets the last salary in the group.
        /// </summary>
        public T Last => Salaries.Last();

        /// <summary>
        /// Indicates whether the group contains only one salary entry.
        /// </summary>
        public bool HasOnlyOneEntry => Salaries != null && Salaries.Count == 1;

        /// <summary>
        /// Indicates whether the group contains multiple salary entries.
        /// </summary>
        public bool IsGrouped => Salaries != null && Salaries.Count > 1;

        /// <summary>
        /// Calculates the total amount (Betrag) of all salaries in the group.
        /// </summary>
        public double Betrag => Salaries.Sum(x => x.Amount);

        // Private backing field for the Salaries property.
        private List<T> _salaries = new List<T>();

        /// <summary>
        /// Updates the salaries in the group with the specified accounting period.
        /// </summary>
        /// <param name="salaries">The list of salaries to update.</param>
        /// <param name="accountingPeriod">The accounting period to be assigned.</param>
        private void UpdateSalaries(List<T> salaries, AccountingPeriod accountingPeriod) {
            if (_salaries.IsNullOrEmpty() || accountingPeriod is null) return;

            // Update the accounting period.
            foreach (T s in salaries) {
                s.AccountingPeriod = accountingPeriod;
            }
        }

        /// <summary>
        /// Returns a string that represents the current salary group.
        /// </summary>
        public override string ToString() {
            return $"SalaryGroup[Id:{AccountingPeriod?.From:yyyy-MM-dd},To{AccountingPeriod?.To:yyyy-MM-dd}," +
                   $"Betrag:{Betrag:0.00},IsGrouped:{IsGrouped},HasOnlyOneEntry:{HasOnlyOneEntry}]";
        }
    }

}
