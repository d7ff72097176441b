/*
 * Narrows a company's payroll account in builder style. ByEmployees, ByLohnarten, ByJahr, ByMonth
 * and MitRekap store a selection and return the same instance so the calls can chain, and Filter
 * then builds a new Company from the stored selections. Filter keeps the selected employees, keeps
 * the salary codes of employees and recapitulation that pass Selected, and clears the months
 * outside the range through Months. Without any calls it keeps all months, includes the
 * recapitulation and does not restrict the year.
 */
using System.Collections.Generic;
using System.Linq;
using Commons;
using Payroll.DataAccess.Reports.DataProviders.Lohnkonto.Model;

namespace SM2.BIZ.Reports.Lohnkonto
{
    /// <summary>
    /// Narrows the payroll account of a company to what the report's dialog selected: employees, salary types, year,
    /// months (the other months are left empty) and with or without the recapitulation. An empty selection keeps all.
    /// Filter returns a copy; the company given stays as it is.
    /// </summary>
    public class LohnkontoModelFilter
    {
        private readonly Company _company;
        /// <summary>
        /// A null or empty list means no restriction.
        /// </summary>
        private List<int> _employees;
        private List<int> _salaryTypes;
        /// <summary>
        /// Null means any year.
        /// </summary>
        private int? _year;
        private int _fromMonth = 1, _toMonth = 12;
        private bool _withRecapitulation = true;

        public LohnkontoModelFilter(Company company)
        {
            _company = company;
        }

        public LohnkontoModelFilter ByEmployees(List<int> employees)
        {
            _employees = employees;
            return this;
        }

        public LohnkontoModelFilter ByLohnarten(List<int> salaryTypes)
        {
            _salaryTypes = salaryTypes;
            return this;
        }

        public LohnkontoModelFilter ByJahr(int year)
        {
            _year = year;
            return this;
        }

        public LohnkontoModelFilter ByMonth(int fromMonth, int toMonth)
        {
            // A start below 1 is raised to 1, and an end outside 1 to 12 becomes 12, so ByMonth(0,
            // 13) keeps the whole year.
            _fromMonth = fromMonth < 1 ? 1 : fromMonth;
            _toMonth = toMonth < 1 || toMonth > 12 ? 12 : toMonth;
            return this;
        }

        public LohnkontoModelFilter MitRekap(bool withRecapitulation)
        {
            _withRecapitulation = withRecapitulation;
            return this;
        }

        public Company Filter()
        {
            // Each kept employee gets new salary-code items, filtered and with months cleared.
            var employees = _company.Employees
                .Where(e => _employees.IsNullOrEmpty() || _employees.Contains(e.Id))
                .Select(e => new Employee(e) { SalaryCodes = e.SalaryCodes.Where(Selected).Select(c => Months(new SalaryCodeItem(c))).ToList() })
                .ToList();
            // Without the recapitulation an empty list is returned rather than null.
            var recapitulation = _withRecapitulation
                ? _company.Recapitulation.Where(Selected).Select(c => Months(new RecapitulationItem(c))).ToList()
                : new List<RecapitulationItem>();
            return new Company(_company) { Employees = employees, Recapitulation = recapitulation };
        }

        private bool Selected(SalaryCode code)
        {
            // A salary type selection keeps only codes whose Code parses as an integer in the
            // list, so non-numeric codes are then dropped. The year must also match when one is
            // set.
            return (_salaryTypes.IsNullOrEmpty() || (int.TryParse(code.Code, out var key) && _salaryTypes.Contains(key)))
                   && (_year == null || code.SalaryYear == _year);
        }

        private T Months<T>(T code) where T : SalaryCode
        {
            // A month is kept only when it lies between the start and end. For example, 3 to 5
            // clears January, February and June through December. January needs only the start
            // test because the end is never below 1.
            if (_fromMonth > 1) code.January = null;
            if (_fromMonth > 2 || _toMonth < 2) code.February = null;
            if (_fromMonth > 3 || _toMonth < 3) code.March = null;
            if (_fromMonth > 4 || _toMonth < 4) code.April = null;
            if (_fromMonth > 5 || _toMonth < 5) code.May = null;
            if (_fromMonth > 6 || _toMonth < 6) code.June = null;
            if (_fromMonth > 7 || _toMonth < 7) code.July = null;
            if (_fromMonth > 8 || _toMonth < 8) code.August = null;
            if (_fromMonth > 9 || _toMonth < 9) code.September = null;
            if (_fromMonth > 10 || _toMonth < 10) code.October = null;
            if (_fromMonth > 11 || _toMonth < 11) code.November = null;
            if (_toMonth < 12) code.December = null;
            return code;
        }
    }
}
