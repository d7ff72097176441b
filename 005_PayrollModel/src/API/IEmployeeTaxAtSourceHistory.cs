/*
 * Records an employee's tax-at-source data for one salary cycle through IHistory: code, canton,
 * type, locality, child count, branch and cross-border fields. IsSpecialCase is an int, not a
 * bool, and like ChildrenCount it has no setter, so an implementing type must supply both values
 * itself. TaxAtSourceBranch is held as a nullable int key, not as a TaxAtSourceBranch object.
 */
using System;
using Commons;

namespace Payroll.Model.API
{
    public interface IEmployeeTaxAtSourceHistory : IHistory
    {
        int Id { get; set; }

        int EmployeeId { get; set; }

        // L_QST-SalaryTypeOld
        string TaxAtSourceCode { get; set; }

        // L_QST-Kanton
        Canton? Canton { get; set; }

        // L_QST-SonderzahlungDurchLpk
        bool IsSupplementaryPaymentAsCorrection { get; set; }

        // L_84_tax-at-source-type
        int TayAtSourceType { get; set; }

        // ? Locality (Filled by components)
        ILocality Locality { get; set; }

        // TaxAtSourceMutation.getMutationType
        int IsSpecialCase { get; }

        // TaxAtSourceMutation.getNumberOfChilds
        int ChildrenCount { get; }

        // L_QST-Nebenerwerb
        bool SidelineBusiness { get; set; }

        // L_QST-TageAusland
        int? CHDays { get; set; }

        // L_QST-Filiale
        int? TaxAtSourceBranch { get; set; }

        // L_QST-GebOrt
        string PlaceOfBirth { get; set; }

        // L_QSTGKP-QStID
        string TaxID { get; set; }

        // L_rs_QStStart
        DateTime? CrossborderValidAsOf { get; set; }
    }
}
