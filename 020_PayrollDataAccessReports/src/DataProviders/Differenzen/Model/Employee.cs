/*
 * Groups difference rows into one employee with a list of salary positions. The identity fields
 * come from the first row only, and each row, including the first, becomes one SalaryPosition.
 */
using static Commons.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Payroll.DataAccess.Reports.DataProviders.Differenzen.Model
{
    public class Employee
    {
        public int EmplKey { get; }
        public string EmplNo { get; }
        public string EmplName { get; }
        public string EmplFirstName { get; }
        public DateTime EmplBirthdate { get; }
        public List<SalaryPosition> SalaryPositions { get; } = new List<SalaryPosition>();

        public Employee()
        { }

        internal Employee(List<DifferenzenModel> source)
        {
            // A null or empty list leaves the default values and the empty SalaryPositions list
            // from the initializer.
            if (source.IsNullOrEmpty())
                return;

            var employee = source.First();

            EmplKey = employee.EmplKey;
            EmplNo = employee.EmplNo;
            EmplName = employee.EmplName;
            EmplFirstName = employee.EmplFirstName;
            EmplBirthdate = employee.EmplBirthdate;

            SalaryPositions = new List<SalaryPosition>(source.Count);
            foreach (var item in source)
            {
                SalaryPositions.Add(new SalaryPosition(item));
            }
        }
    }
}
