/*
 * Declares the settable data of a salary statement for one employment: its type, benefit flags,
 * canton approvals, cost amounts, field service share and a set of name and address strings. It
 * also takes on the members of the two inherited i18n interfaces.
 */
using Commons;
using Commons.API.i18n;
using System.Collections.Generic;

namespace Payroll.Model.API
{
    public interface ISalaryStatement : I18nBemerkung, I18nGehaltNebenleistungen
    {
        int EmploymentId { get; set; }

        /// <summary>
        /// Read-only, unlike the other members here, so implementations decide its value.
        /// </summary>
        bool IsCompanyStandard { get; }

        /// <summary>
        /// Nullable, so a statement can exist before a type is chosen.
        /// </summary>
        LohnausweisTyp? Type { get; set; }
        bool G_Kantinenverpflegung { get; set; }
        bool F_UnentBefoerderung { get; set; }
        bool Rz52eingehalten { get; set; }
        ICantonApproval ExpensesRegulationsApproval { get; set; }
        ICantonApproval ExpatriateApproval { get; set; }
        ICantonApproval EmployeeParticipationApproval { get; set; }
        List<MitBeteiligungOhneStEinkommen> EmployeePartecipationWithoutIncome { get; set; }
        /// <summary>
        /// Nullable amounts, so null can mean no amount given, distinct from zero.
        /// </summary>
        double? RelocationCostsByEmployer { get; set; }
        double? ChildAllowanceCostsThroughCompensationFund { get; set; }

        /// <summary>
        /// Privatanteil vom Arbeitgeber bezahlt
        /// </summary>
        bool PrivateShareBusinessCarPaid { get; set; }
        bool PrivateShareBusinessCarToBeChecked { get; set; }

        IFieldServiceShare FieldServiceShare { get; set; }

        bool ContinuedProvisionOfSalary { get; set; }

        /// <summary>
        /// Six free-text strings for a name and address, kept apart from any IAddress type.
        /// </summary>
        string CpsLastname { get; set; }
        string CpsFirstname { get; set; }
        string CpsStreet { get; set; }
        string CpsPostalcode { get; set; }
        string CpsCity { get; set; }
        string CpsCountry { get; set; }
    }
}
