/*
 * Links one employee, by EmployeeId, to an address object and flags whether that address is the
 * one used on the payroll sheet. ToString shows the address and the employee key.
 */
using Payroll.Model.API;

namespace Payroll.Model.Impl
{
    /// <summary>
    /// Stammdatenblatt Mitarbeiter - spezifische Privatadresse
    /// </summary>
    public class EmployeeAddress : IEmployeeAddress
    {
        /// <summary>
        /// Key of this link record itself, separate from EmployeeId.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Int_MA_Id_MAd
        /// </summary>
        public int EmployeeId { get; set; }

        #region IEmployeeAddress Member

        /// <summary>
        /// Int_adr_shadow_Record_fid_FK_ID
        /// </summary>
        public IAddress Address { get; set; }

        #endregion IEmployeeAddress Member

        /// <summary>
        /// Bool_privat_Ort_name74
        /// </summary>
        public bool IsPayrollSheetAddress { get; set; }

        #region object overrides

        public override string ToString()
        {
            // Address prints via its own ToString; a null Address prints as empty.
            return string.Format("EmployeeAddress[Address:{0},EmployeeId:{1}]",
                Address, EmployeeId);
        }

        #endregion object overrides
    }
}
