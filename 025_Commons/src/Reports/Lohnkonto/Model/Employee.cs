/*
 * One employee's entry in the yearly payroll account: personal and employment data plus one
 * SalaryCodeItem per wage type. The item list serializes as SalaryCode elements, because nameof on
 * the generic type yields the bare type name. Items point back to the employee through Parent,
 * which is not serialized and is restored by the copy constructor or by OnDeserialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Commons.Reports.Lohnkonto.Model
{
    public class Employee : IDeserializationCallback
    {
        [XmlArray(nameof(SalaryCodes))]
        [XmlArrayItem(typeof(SalaryCodeItem), ElementName = nameof(SalaryCode<Employee>))]
        public List<SalaryCodeItem> SalaryCodes { get; set; } = new List<SalaryCodeItem>();

        public Employee()
        {
            
        }

        /// <summary>
        /// Copies all fields; the salary code items are deep-copied, re-parented to this employee
        /// and sorted by Code.
        /// </summary>
        public Employee(Employee source)
        {
            // Copies the source's company reference. When Company's copy constructor creates this
            // object, its object initializer runs afterwards and replaces the reference with the
            // new company.
            Parent = source.Parent;
            Id = source.Id;
            PersNumber = source.PersNumber;
            Code = source.Code;
            FirstName = source.FirstName;
            LastName = source.LastName;
            Gender = source.Gender;
            Address = source.Address;
            Zip = source.Zip;
            Town = source.Town;
            DateOfBirth = source.DateOfBirth;
            SocialSecurityNr = source.SocialSecurityNr;
            PartTimePercentage = source.PartTimePercentage;
            DateOfJoining = source.DateOfJoining;
            DateOfLeaving = source.DateOfLeaving;
            Role = source.Role;
            Department = source.Department;
            Position = source.Position;

            if (source.SalaryCodes.IsNotNullOrEmpty())
            {
                SalaryCodes = source.SalaryCodes.ConvertAll(x => new SalaryCodeItem(x) { Parent = this }).OrderBy(x => x.Code).ToList();
            }
        }

        /// <summary>
        /// Not serialized; the owning Company sets it when it copies or deserializes.
        /// </summary>
        [XmlIgnore]
        public Company Parent { get; set; }

        public int Id { get; set; }

        public string PersNumber { get; set; }

        public string Code { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string Gender { get; set; }

        public string Address { get; set; }

        public string Zip { get; set; }

        public string Town { get; set; }

        public DateTime? DateOfBirth { get; set; }

        public string SocialSecurityNr { get; set; }

        public double? PartTimePercentage { get; set; }

        public DateTime? DateOfJoining { get; set; }

        public DateTime? DateOfLeaving { get; set; }

        public string Role { get; set; }

        public string Department { get; set; }

        public string Position { get; set; }

        /// <summary>
        /// Sets Parent on each item after formatter deserialization, since Parent is not part of
        /// the serialized data.
        /// </summary>
        void IDeserializationCallback.OnDeserialization(object sender)
        {
            if (SalaryCodes.IsNotNullOrEmpty())
            {
                SalaryCodes.ForEach(c => c.Parent = this);
            }
        }

        public override string ToString()
        {
            return $"{nameof(Employee)}[{PersNumber} - {LastName}, {FirstName}]";
        }
    }
}
