/*
 * Root of the Personalstamm report data: a company caption and address plus the employees listed
 * under it.
 */
using System.Collections.Generic;

namespace Payroll.DataAccess.Reports.DataProviders.Personalstamm.Model
{
    public class Company
    {
        public string Caption { get; set; }
        public string Address { get; set; }
        /// <summary>
        /// Starts as an empty list, so employees can be added without a null check.
        /// </summary>
        public List<Employee> Employees { get; set; } = new List<Employee>();
    }
}
