/*
 * Company header for the Lohnkonto report, holding address fields together with its employees and
 * the company-level recapitulation lines.
 */
using System.Collections.Generic;

namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model
{
    public class Company
    {
        public string Name { get; set; }
        public string Adress { get; set; }
        public string Zip { get; set; }
        public string Town { get; set; }

        public List<Employee> Employees { get; set; } = new List<Employee>();
        public List<RecapitulationItem> Recapitulation { get; set; } = new List<RecapitulationItem>();

        public Company()
        {
        }

        public Company(Company source)
        {
            Name = source.Name;
            Adress = source.Adress;
            Zip = source.Zip;
            Town = source.Town;
            // The copy constructor copies the list references, so the copy and the source share
            // the same Employees and Recapitulation lists, and a change to either list shows in
            // both.
            Employees = source.Employees;
            Recapitulation = source.Recapitulation;
        }

        public override string ToString()
        {
            return $"Company[{Name}, {Zip}-{Town}]";
        }
    }
}
