/*
 * Employee header for the Lohnkonto report: personal data, employment dates, part-time percentage
 * and organisational text, plus the employee's salary code lines. The dates and the percentage are
 * nullable, so a missing value stays null rather than becoming a default.
 */
using System;
using System.Collections.Generic;

namespace Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model
{
    public class Employee
    {
        public int Id { get; set; }
        public string PersNumber { get; set; }
        public string Code { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Gender { get; set; }
        public string Address { get; set; }
        public string HouseNr { get; set; }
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
        public List<SalaryCodeItem> SalaryCodes { get; set; } = new List<SalaryCodeItem>();

        public Employee()
        {
        }

        /// <summary>
        /// Copies every field. The copy is shallow: scalar values are duplicated, but SalaryCodes
        /// stays the very same list object.
        /// </summary>
        public Employee(Employee source)
        {
            Id = source.Id;
            PersNumber = source.PersNumber;
            Code = source.Code;
            FirstName = source.FirstName;
            LastName = source.LastName;
            Gender = source.Gender;
            Address = source.Address;
            HouseNr = source.HouseNr;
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
            // After this, adding or removing a salary code on the copy also changes the source.
            SalaryCodes = source.SalaryCodes;
        }

        /// <summary>
        /// Gives a short debug text of personnel number, last name and first name in the form
        /// Employee[number - last, first].
        /// </summary>
        public override string ToString()
        {
            return $"Employee[{PersNumber} - {LastName}, {FirstName}]";
        }
    }
}
