/*
 * Holds one employment's statistic classification: pay agreement, wage payment kind, education,
 * position and contract type, seven flags for which salary parts apply, and two flags for hired
 * versus permanent staff. Eight text properties in numbered slots 0 to 3 fulfil I18nProfiling and
 * I18nDescription, each wrapping a private backing field. EmploymentId ties the record to its
 * employment. No method computes anything; all values are set from outside.
 */
using Commons;
using Commons.API.i18n;
using Payroll.Model.API;
using System.Linq;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Provides some functionality to create statistical data from the employee salary data.
    /// </summary>
    public class EmployeeStatistic : IEmployeeStatistic, I18nProfiling, I18nDescription
    {
        #region IEmployeeStatistic Member

        /// <summary>
        /// Key of this statistic record itself; the link to the employment is EmploymentId, not
        /// this value.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Lohnvereinbarungstypen
        /// </summary>
        public Commons.Lohnvereinbarung? PayAgreementType { get; set; }

        /// <summary>
        /// ??? Lohnzahlungtyp
        /// </summary>
        public Commons.LohnzahlungStatisticType? KindOfWagePayment { get; set; }

        /// <summary>
        /// Schulabschluss
        /// </summary>
        public Commons.AusbildungType? Education { get; set; }

        /// <summary>
        /// Berufliche Stellung
        /// </summary>
        public Commons.BeruflicheStellungType? PositionType { get; set; }

        /// <summary>
        /// Anstellungsart
        /// </summary>
        public int? ContractType { get; set; }

        #region boolean salary or not

        /// <summary>
        /// Salär95
        /// </summary>
        public bool MonthlySalary { get; set; }

        /// <summary>
        /// Salär96
        /// </summary>
        public bool _13MonthlySalary { get; set; }

        /// <summary>
        /// Salär97
        /// </summary>
        public bool _14MonthlySalary { get; set; }

        /// <summary>
        /// Salär98
        /// </summary>
        public bool HourlySalary { get; set; }

        /// <summary>
        /// Salär99
        /// </summary>
        public bool PublicHolidayCompensation { get; set; }

        /// <summary>
        /// Salär100
        /// </summary>
        public bool HolidayCompensation { get; set; }

        /// <summary>
        /// Salär101
        /// </summary>
        public bool OtherSalaryComponents { get; set; }

        #endregion boolean salary or not

        #region boolean hired lended or freuith

        /// <summary>
        /// Temporär-Mitarbeiter / 1 = Ja, 0 - Nein
        /// </summary>
        public bool HiredPersonnel { get; set; }

        /// <summary>
        /// KV-Mitarbeiter / 1 = Ja, 0 - Nein
        /// </summary>
        public bool PermanentStaff { get; set; }

        #endregion boolean hired lended or freuith

        #region IEmployeeStatistic member

        /// <summary>
        /// Backing field for Profiling0; the property adds no checks or trimming, so null or any
        /// string is stored and returned as given.
        /// </summary>
        string _profiling0;

        /// <summary>
        /// Reads and writes only _profiling0; Profiling1 to Profiling3 follow the same pattern with
        /// their own fields.
        /// </summary>
        public string Profiling0
        {
            get { return _profiling0; }
            set { _profiling0 = value; }
        }

        string _profiling1;

        public string Profiling1
        {
            get { return _profiling1; }
            set { _profiling1 = value; }
        }

        string _profiling2;

        public string Profiling2
        {
            get { return _profiling2; }
            set { _profiling2 = value; }
        }

        string _profiling3;

        public string Profiling3
        {
            get { return _profiling3; }
            set { _profiling3 = value; }
        }

        /// <summary>
        /// The description slots mirror the profiling slots: plain get and set over private fields,
        /// required by I18nDescription.
        /// </summary>
        string _description0;

        public string Description0
        {
            get { return _description0; }
            set { _description0 = value; }
        }

        string _description1;

        public string Description1
        {
            get { return _description1; }
            set { _description1 = value; }
        }

        string _description2;

        public string Description2
        {
            get { return _description2; }
            set { _description2 = value; }
        }

        string _description3;

        /// <summary>
        /// Last of the eight text slots; all start as null until set, since the backing fields have
        /// no initializer.
        /// </summary>
        public string Description3
        {
            get { return _description3; }
            set { _description3 = value; }
        }

        #endregion IEmployeeStatistic member

        /// <summary>
        /// Gets or sets the fk_ employment_id.
        /// </summary>
        /// <value>The fk_ employment_id.</value>
        public int EmploymentId { get; set; }

        #endregion IEmployeeStatistic Member
    }
}
