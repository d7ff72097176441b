/*
 * Records one change with an optional employment entry date, a canton as text and its start date.
 */
using System;

namespace Payroll.Brirelio.ModelBuilder.Model
{
    public class BurEmploymentChange
    {
        public DateTime? EmploymentEntry { get; set; }
        public String Canton { get; set; }
        public DateTime From { get; set; }
    }
}
