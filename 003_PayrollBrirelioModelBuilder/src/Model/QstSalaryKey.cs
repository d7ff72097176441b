/*
 * Key of the cached tax-at-source salaries: one employee in one year.
 */
using System;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public readonly struct QstSalaryKey : IEquatable<QstSalaryKey>
    {
        public QstSalaryKey(int employeeId, int year)
        {
            EmployeeId = employeeId;
            Year = year;
        }

        public int EmployeeId { get; }

        public int Year { get; }

        /// <summary>
        /// Equal only when employee id and year both match, so each year of an employee is a
        /// separate cache entry.
        /// </summary>
        public bool Equals(QstSalaryKey other) => EmployeeId == other.EmployeeId && Year == other.Year;

        public override bool Equals(object obj) => obj is QstSalaryKey other && Equals(other);

        /// <summary>
        /// Multiplication binds before XOR, so this is (EmployeeId * 397) ^ Year; id 1 in year 2024
        /// gives 397 ^ 2024 = 1637.
        /// </summary>
        public override int GetHashCode() => EmployeeId * 397 ^ Year;
    }
}
