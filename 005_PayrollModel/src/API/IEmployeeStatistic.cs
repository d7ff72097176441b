/*
 * Describes statistic data for one employment: pay agreement, kind of wage payment, education,
 * position and contract type, plus yes/no flags for salary parts and kind of staff. ContractType
 * is a raw nullable int, while the other classifications use nullable enums. PayAgreementType
 * shares its Lohnvereinbarung type with ICompany. The bools are independent flags: several can be
 * true at once, nothing here checks a combination, and nothing keeps HiredPersonnel and
 * PermanentStaff in step with ContractType.
 */
using Commons;
using Commons.API.i18n;

namespace Payroll.Model.API
{
    /// <summary>
    /// The profiling and description texts come from the two I18n interfaces.
    /// </summary>
    public interface IEmployeeStatistic : I18nProfiling, I18nDescription
    {
        // L_STATISTIC.L_ID
        int Id { get; set; }

        // L_STATISTIC.L_MSID
        int EmploymentId { get; set; }

        // L_STATISTIC.Gesamtarbeitsvertrag_Type
        // Lohnvereinbarung
        Lohnvereinbarung? PayAgreementType { get; set; }

        // L_STATISTIC.L_Acquisition_Type
        // LohnzahlungStatisticType
        LohnzahlungStatisticType? KindOfWagePayment { get; set; }

        // L_STATISTIC.L_Education_Type
        AusbildungType? Education { get; set; }

        // L_STATISTIC.L_Position_Type
        BeruflicheStellungType? PositionType { get; set; }

        // L_STATISTIC.L_EMPLOYMENTSTATUS_Type
        // Tagelöhner, Festangestellt
        int? ContractType { get; set; }

        // L_STATISTIC.L_MonthlySalary
        bool MonthlySalary { get; set; }

        // L_STATISTIC.L_13MonthlySalary
        bool _13MonthlySalary { get; set; }

        // L_STATISTIC.L_14MonthlySalary
        bool _14MonthlySalary { get; set; }

        // L_STATISTIC.L_HourlySalary
        bool HourlySalary { get; set; }

        // L_STATISTIC.L_Allowance_public_holidays
        bool PublicHolidayCompensation { get; set; }

        // L_STATISTIC.L_Compensation
        bool HolidayCompensation { get; set; }

        // L_STATISTIC.L_OtherSalaryComponents
        bool OtherSalaryComponents { get; set; }

        // L_STATISTIC.L_EMPLOYMENTSTATUS_HiredPersonnel
        bool HiredPersonnel { get; set; }

        // L_STATISTIC.L_EMPLOYMENTSTATUS_PermanentStaff
        bool PermanentStaff { get; set; }
    }
}
