/*
 * Holds one employee row for a salary cycle, with employment dates, contract and salary flags,
 * numbered descriptions, job captions, workload, hours and an Amount. Unlike the other report
 * entities here, it has no Table attribute and does not import Dapper.Contrib, so it names no
 * table of its own.
 */
using System;

namespace Payroll.DataAccess.Reports.Entities;

public class LSEEntitycs
{
    /// <summary>
    /// The cycle key and date come first. The employee key here is EmplId, not EmplKey as in the
    /// other entities.
    /// </summary>
    public int SalaryCycleId { get; set; }
    public DateTime SalaryCycleDate { get; set; }
    public int EmplId { get; set; }

    public string EmplNo { get; set; }

    public string EmplName { get; set; }

    public string EmplFirstName { get; set; }

    public string SocialNr { get; set; }

    public DateTime EmplEntranceDate { get; set; }

    public DateTime EmplLeaveDate { get; set; }

    public bool Salary13th { get; set; }

    /// <summary>
    /// Education, Position, SalaryPosition, SalaryAgreement, SalaryType and ContractType are plain
    /// ints, and this class defines none of their code values.
    /// </summary>
    public int Education { get; set; }

    public int Position { get; set; }

    /// <summary>
    /// StatDesc, Profiling and SalaryPositionDesc are numbered from 0 to 3, while JobL1 to JobL4
    /// start at 1. Keep that offset in mind when picking one of each by the same index.
    /// </summary>
    public string StatDesc0 { get; set; }

    public string StatDesc1 { get; set; }

    public string StatDesc2 { get; set; }

    public string StatDesc3 { get; set; }

    public bool HolidayCompensation { get; set; }

    public bool VacationRemuneration { get; set; }

    public int SalaryPosition { get; set; }

    public int SalaryAgreement { get; set; }

    public int SalaryType { get; set; }

    /// <summary>
    /// IsMonthlySalary and IsHourlySalary are independent bools, and the type does not stop both
    /// from being true.
    /// </summary>
    public bool IsMonthlySalary { get; set; }

    public string Profiling0 { get; set; }

    public string Profiling1 { get; set; }

    public string Profiling2 { get; set; }

    public string Profiling3 { get; set; }

    public bool IsPermanentStaff { get; set; }

    public bool IsHourlySalary { get; set; }

    public bool IsLentStaff { get; set; }

    public int ContractType { get; set; }

    public bool AdditionalSalaryParts { get; set; }

    public string JobL1 { get; set; }
    public string JobL2 { get; set; }
    public string JobL3 { get; set; }
    public string JobL4 { get; set; }

    public double JobWorkload { get; set; }

    public string Statistic { get; set; }

    public string SalaryPositionDesc0 { get; set; }
    public string SalaryPositionDesc1 { get; set; }
    public string SalaryPositionDesc2 { get; set; }
    public string SalaryPositionDesc3 { get; set; }


    /// <summary>
    /// Amount, WeeklyHours, NrLessons and Holidays are doubles, so sums over them can carry small
    /// binary rounding errors.
    /// </summary>
    public double Amount { get; set; }
    public string BUR_Nr { get; set; }
    public double WeeklyHours { get; set; }
    public double NrLessons { get; set; }
    public int EmploymentId { get; set; }
    public double Holidays { get; set; }
}
