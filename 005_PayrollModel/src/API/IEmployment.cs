/*
 * Describes one employment of an employee: the IEmployee object, an entry date and an optional
 * leave date, weekly hours or lessons, the pay type, an activity rate, and flags for locking,
 * activity, supplementary pay and statistics. Type takes Enums.EmploymentType, whose values run
 * from 0 to 6. OASIFreeAmountRenounced is a nullable bool with three states: true, false and not
 * set.
 */
using System;
using Commons;
using Commons.API.i18n;

namespace Payroll.Model.API
{
    public interface IEmployment : I18nDescription
    {
        IEmployee Employee { get; set; }

        int Id { get; set; }

        DateTime EntryDate { get; set; }

        /// <summary>
        /// Null while no leave date is set.
        /// </summary>
        DateTime? LeaveDate { get; set; }

        double? HoursPerWeek { get; set; }

        double? NrOfLessons { get; set; }

        // Mitarbeiterstelle.L_LOCK
        bool IsLocked { get; set; }

        // Mitarbeiterstelle.L_ACTIVE
        bool IsActive { get; set; }

        // Mitarbeiterstelle.L_PAY
        Enums.EmploymentType Type { get; set; }

        // Mitarbeiterstelle.L_MinimumWorkRate
        double? ActivityRate { get; set; }

        // Mitarbeiterstelle.L_Aushilfe
        bool IsSupplementaryPayment { get; set; }

        // Mitarbeiterstelle.L_WORKFORM
        WorkingType WorkingType { get; set; }

        // MitarbeiterStelle.L_AHVSPECIALCALC
        bool? OASIFreeAmountRenounced { get; set; }

        // MitarbeiterStelle.L_NOSTATISTIK
        bool NoStatistics { get; set; }
    }
}
