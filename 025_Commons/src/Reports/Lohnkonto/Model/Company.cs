/*
 * Holds one company's payroll report: address fields, its employees, and a recapitulation list of
 * company-level wage type rows, all serializable as XML under a Company root. Children keep a
 * back-reference Parent that is excluded from XML. Parent must therefore be set again after
 * copying or deserializing, and both the copy constructor and OnDeserialization do this.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Commons.Reports.Lohnkonto.Model
{
    [XmlRoot(nameof(Company))]
    public class Company : IDeserializationCallback
    {
        public string Name { get; set; }

        public string Adress { get; set; }

        public string Zip { get; set; }

        public string Town { get; set; }

        [XmlArray(nameof(Employees))]
        [XmlArrayItem(typeof(Employee), ElementName = nameof(Employee))]
        public List<Employee> Employees { get; set; } = new List<Employee>();

        [XmlArray(nameof(Recapitulation))]
        [XmlArrayItem(typeof(RecapitulationItem), ElementName = nameof(RecapitulationItem))]
        public List<RecapitulationItem> Recapitulation { get; set; } = new List<RecapitulationItem>();

        /// <summary>
        /// Parameterless constructor required by XmlSerializer.
        /// </summary>
        public Company()
        {
            
        }

        /// <summary>
        /// Deep-copies the children, points them at the new company and sorts them by Code with the
        /// default string comparer; when a source list has no items, the new list stays the
        /// initialised empty one.
        /// </summary>
        public Company(Company source)
        {
            Name = source.Name;
            Adress = source.Adress;
            Zip = source.Zip;
            Town = source.Town;

            if (source.Employees.IsNotNullOrEmpty())
            {
                Employees = source.Employees.ConvertAll(x => new Employee(x) { Parent = this }).OrderBy(x => x.Code).ToList();
            }
            
            if (source.Recapitulation.IsNotNullOrEmpty())
            {
                Recapitulation = source.Recapitulation.ConvertAll(x => new RecapitulationItem(x) { Parent = this }).OrderBy(x => x.Code).ToList();
            }
        }

        public override string ToString()
        {
            return $"{nameof(Company)}[{Name}, {Zip}-{Town}]";
        }

        /// <summary>
        /// Restores Parent links when a formatter calls this callback; XmlSerializer does not call
        /// it.
        /// </summary>
        void IDeserializationCallback.OnDeserialization(object sender)
        {
            if (Employees.IsNotNullOrEmpty())
            {
                Employees.ForEach(c => c.Parent = this);
            }

            if (Recapitulation.IsNotNullOrEmpty())
            {
                Recapitulation.ForEach(c => c.Parent = this);
            }
        }
    }
}
