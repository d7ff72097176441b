/*
 * Turns LSE payroll rows into one EmployeeStatistic per employee. LseModelConverter.Get groups the
 * rows by EmplId and keeps only employees who have a row in an October salary cycle. It copies
 * descriptive fields from the employee's first row and sums row amounts by their Statistic code
 * through the two GetAmount overloads. Some codes are summed over the October rows only, the rest
 * over all of the employee's rows. Each sum is returned as an absolute value, so negative bookings
 * come out as positive amounts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Commons;

namespace Payroll.DataAccess.Reports.DataProviders.LSE
{
    /// <summary>
    /// One output row per employee: descriptive fields are copied from a source row, and the double
    /// amounts hold the absolute sums per statistic code filled in by LseModelConverter.Get.
    /// </summary>
    public class EmployeeStatistic
    {
        public int EmplId { get; set; }
        public string EmplNo { get; set; }
        public string EmplName { get; set; }
        public string EmplFirstName { get; set; }
        public string SocialNr { get; set; }
        public DateTime EmplEntranceDate { get; set; }
        public DateTime? EmplLeaveDate { get; set; }
        public bool Salary13th { get; set; }
        public int Education { get; set; }
        public int Position { get; set; }
        public string StatDesc { get; set; }
        public bool HolidayCompensation { get; set; }
        public bool VacationRemuneration { get; set; }
        public int SalaryPosition { get; set; }
        public int SalaryAgreement { get; set; }
        public int SalaryType { get; set; }
        public bool IsMonthlySalary { get; set; }
        public string Profiling { get; set; }
        public bool IsPermanentStaff { get; set; }
        public bool IsHourlySalary { get; set; }
        public bool IsLentStaff { get; set; }
        public int ContractType { get; set; }
        public bool AdditionalSalaryParts { get; set; }
        public string Job { get; set; }
        public double JobWorkload { get; set; }
        public string Statistic { get; set; }
        public string SalaryPositionDesc { get; set; }
        public string BUR_Nr { get; set; }
        public double WeeklyHours { get; set; }
        public double NrLessons { get; set; }
        public double Holidays { get; set; }
        public double GrossSalary { get; set; }
        public double Allowances { get; set; }
        public double FamilyIncome { get; set; }
        public double SocialContributions { get; set; }
        public double BVGLPPRegularContribution { get; set; }
        public double BVGBuy { get; set; }
        public double SporadicBenefits { get; set; }
        /// <summary>
        /// The underscore is needed because a C# identifier cannot start with a digit; it is filled
        /// from code O summed over all of the employee's rows.
        /// </summary>
        public double _13Salary { get; set; }
        public double OvertimeCompensation { get; set; }
        public double FringeBenefits { get; set; }
        public double CapitalBenefits { get; set; }
        public double OtherCompanyBenefits { get; set; }
        public double ThirdPartyBenefits { get; set; }
    }

    public class LseModelConverter
    {
        /// <summary>
        /// Returns a new list, never null. An employee appears at most once, and only if at least
        /// one of their rows has a SalaryCycleDate in October of any year.
        /// </summary>
        public List<EmployeeStatistic> Get(List<LSEModel> source)
        {
            if (source.IsNullOrEmpty())
            {
                return new List<EmployeeStatistic>();
            }

            // Grouping by EmplId gives one key per employee, so ToDictionary cannot meet a
            // duplicate key; each group keeps its rows in input order, and that order decides
            // which row counts as first.
            var groupByEmployees = source.GroupBy(i => i.EmplId).ToDictionary(g => g.Key, g => g.ToList());

            var listEmployeeStatistic = new List<EmployeeStatistic>();

            foreach (var group in groupByEmployees)
            {
                if (groupByEmployees.Any())
                {
                    // Descriptive fields come from this row only; if the employee's later rows
                    // differ, for example in Job or WeeklyHours, those values are ignored.
                    var first = group.Value.First();

                    // Only the month is compared, not the year, so October rows from different
                    // years in one input would be summed together.
                    var employeeInMonth10 = group.Value.Where(t => t.SalaryCycleDate.Month == 10).ToList();

                    // An employee with no October row is left out of the result entirely, even if
                    // they have amounts under the codes that are summed over all rows.
                    if (employeeInMonth10.Any())
                    {
                        // Four sources feed this object: the first row for master data, the first
                        // October row for BUR_Nr, the October rows for gross salary and codes J to
                        // M, and all of the employee's rows for Z, O to T and Y. Example: October
                        // rows with I = 5000 and F1 = 300 give GrossSalary 5300.
                        var employee = new EmployeeStatistic
                        {
                            EmplId = first.EmplId,
                            EmplNo = first.EmplNo.SecureTrim(),
                            EmplName = first.EmplName.SecureTrim(),
                            EmplFirstName = first.EmplFirstName.SecureTrim(),
                            SocialNr = first.SocialNr.SecureTrim(),
                            EmplEntranceDate = first.EmplEntranceDate,
                            EmplLeaveDate = first.EmplLeaveDate,
                            Salary13th = first.Salary13th,
                            Education = first.Education,
                            Position = first.Position,
                            StatDesc = first.StatDesc,
                            Job = first.Job,
                            HolidayCompensation = first.HolidayCompensation,
                            VacationRemuneration = first.VacationRemuneration,
                            SalaryPosition = first.SalaryPosition,
                            SalaryAgreement = first.SalaryAgreement,
                            SalaryType = first.SalaryType,
                            IsMonthlySalary = first.IsMonthlySalary,
                            Profiling = first.Profiling,
                            IsPermanentStaff = first.IsPermanentStaff,
                            IsHourlySalary = first.IsHourlySalary,
                            JobWorkload = first.JobWorkload,
                            IsLentStaff = first.IsLentStaff,
                            ContractType = first.ContractType,
                            AdditionalSalaryParts = first.AdditionalSalaryParts,
                            Statistic = first.Statistic,
                            SalaryPositionDesc = first.SalaryPositionDesc,
                            BUR_Nr = employeeInMonth10.First().BUR_Nr.SecureTrim(),
                            WeeklyHours = first.WeeklyHours,
                            NrLessons = first.NrLessons,
                            Holidays = first.Holidays,
                            GrossSalary = GetAmount(employeeInMonth10, new List<string> { "I", "F1", "F2", "B" }),
                            Allowances = GetAmount(employeeInMonth10, "J"),
                            FamilyIncome = GetAmount(employeeInMonth10, "K"),
                            SocialContributions = GetAmount(employeeInMonth10, "L"),
                            BVGLPPRegularContribution = GetAmount(employeeInMonth10, "M"),
                            BVGBuy = GetAmount(group.Value, "Z"),
                            _13Salary = GetAmount(group.Value, "O"),
                            OvertimeCompensation = GetAmount(group.Value, "P"),
                            SporadicBenefits = GetAmount(group.Value, "Q"),
                            FringeBenefits = GetAmount(group.Value, "R"),
                            CapitalBenefits = GetAmount(group.Value, "S"),
                            OtherCompanyBenefits = GetAmount(group.Value, "T"),
                            ThirdPartyBenefits = GetAmount(group.Value, "Y")
                        };

                        listEmployeeStatistic.Add(employee);
                    }
                }
            }

            return listEmployeeStatistic;
        }

        /// <summary>
        /// Sums Amount over rows whose Statistic equals the code exactly, which is case-sensitive
        /// with no trimming. The absolute value is taken of the total, not of each row: amounts
        /// -800 and 200 give -600, returned as 600. A null list or no matching row gives 0.
        /// </summary>
        private double GetAmount(List<LSEModel> list, string chiffre)
        {
            return Math.Abs(list?.Where(x => x.Statistic == chiffre).Sum(a => a.Amount) ?? 0);
        }
        private double GetAmount(List<LSEModel> list, List<string> chiffres)
        {
            return Math.Abs(list?.Where(x => chiffres.Contains(x.Statistic)).Sum(a => a.Amount) ?? 0);
        }
    }
}
