/*
 * Shared shape of a yearly wage type row: descriptive flags and codes, twelve nullable monthly
 * SalaryItems, and a total over the months. Subclasses fix the owner type T, which is Employee for
 * SalaryCodeItem and Company for RecapitulationItem. The internal constructors keep derivation
 * inside this assembly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace Commons.Reports.Lohnkonto.Model
{
    public abstract class SalaryCode<T>
    {
        internal SalaryCode()
        {
            
        }

        /// <summary>
        /// Copies scalar fields and the Parent reference as they are, but gives each present month
        /// a new SalaryItem so edits to the copy do not reach the source; missing months stay null.
        /// </summary>
        internal SalaryCode(SalaryCode<T> source)
        {
            Parent = source.Parent;
            Id = source.Id;
            SalaryYear = source.SalaryYear;
            Gender = source.Gender;
            InsuranceCode = source.InsuranceCode;
            Description = source.Description;
            IsAlwaysVisible = source.IsAlwaysVisible;
            IsInvisible = source.IsInvisible;
            IsBase = source.IsBase;
            IsAuxiliary = source.IsAuxiliary;
            YearlyOverviewType = source.YearlyOverviewType;
            IsExcess = source.IsExcess;
            Code = source.Code;
            Insurance = source.Insurance;
            WageStatement = source.WageStatement;

            if (source.January != null)
            {
                January = new SalaryItem(source.January);
            }

            if (source.February != null)
            {
                February = new SalaryItem(source.February);
            }

            if (source.March != null)
            {
                March = new SalaryItem(source.March);
            }

            if (source.April != null)
            {
                April = new SalaryItem(source.April);
            }

            if (source.May != null)
            {
                May = new SalaryItem(source.May);
            }

            if (source.June != null)
            {
                June = new SalaryItem(source.June);
            }

            if (source.July != null)
            {
                July = new SalaryItem(source.July);
            }

            if (source.August != null)
            {
                August = new SalaryItem(source.August);
            }

            if (source.September != null)
            {
                September = new SalaryItem(source.September);
            }

            if (source.October != null)
            {
                October = new SalaryItem(source.October);
            }

            if (source.November != null)
            {
                November = new SalaryItem(source.November);
            }

            if (source.December != null)
            {
                December = new SalaryItem(source.December);
            }
        }

        /// <summary>
        /// Not serialized; owners assign it after copying or deserializing.
        /// </summary>
        [XmlIgnore]
        public T Parent { get; set; }

        public int Id { get; set; }

        public int SalaryYear { get; set; }

        public string InsuranceCode { get; set; }

        public string Description { get; set; }

        public string Gender { get; set; }

        public bool IsAlwaysVisible { get; set; }

        public bool IsInvisible { get; set; }

        public bool IsBase { get; set; }

        public bool IsAuxiliary { get; set; }

        public int? YearlyOverviewType { get; set; }

        public bool IsExcess { get; set; }
        
        public string Code { get; set; }

        public int? Insurance { get; set; }

        public string WageStatement { get; set; }

        /// <summary>
        /// Each month is null when there is no entry for it; the copy constructor and Sum both
        /// treat null as absent.
        /// </summary>
        public SalaryItem January{ get; set; }

        public SalaryItem February { get; set; }

        public SalaryItem March { get; set; }

        public SalaryItem April { get; set; }

        public SalaryItem May { get; set; }

        public SalaryItem June { get; set; }

        public SalaryItem July { get; set; }

        public SalaryItem August { get; set; }

        public SalaryItem September { get; set; }

        public SalaryItem October { get; set; }

        public SalaryItem November { get; set; }

        public SalaryItem December { get; set; }

        /// <summary>
        /// Adds the Amount of every month that has an item and a value. Enumerable.Sum over double?
        /// then never returns null and gives 0 when no month qualifies. Example: January 100, March
        /// 50.5 and all others null gives 150.5. Because the property is get-only, it is recomputed
        /// on each read and XmlSerializer does not write it.
        /// </summary>
        public double? Sum => SalaryItemsAsList().Where(x =>x != null && x.Amount.HasValue ).Sum(x => x.Amount);
       

        /// <summary>
        /// Returns a new list of exactly twelve entries in calendar order, with January at index 0
        /// and nulls for missing months; replacing entries in the list does not change the month
        /// properties.
        /// </summary>
        public List<SalaryItem> SalaryItemsAsList()
        {
            return new List<SalaryItem>
            {
               January, February, March, April, May, June, July, August, September, October, November, December
            };
        }
    }
}
