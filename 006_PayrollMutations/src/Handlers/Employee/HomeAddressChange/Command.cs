/*
 * Carries the data for changing one employee address, identified by EmployeeId and AddressNr, with
 * name and PersNr fields that appear in error messages.
 */
using Commons.API.Service;

namespace Payroll.Mutations.Handlers.Employee.HomeAddressChange
{
    public class Command : ICommand
    {
        #region Public Properties

        public int EmployeeId { get; set; }
        public int AddressNr { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string PersNr { get; set; }
        public string Address2 { get; set; }
        public string Address { get; set; }
        public string HouseNr { get; set; }
        /// <summary>
        /// Tried first to find the locality; Postalcode, City and GDENr serve only as the fallback
        /// lookup when this id matches nothing.
        /// </summary>
        public int FkPlzOrtId { get; set; }
        public int GDENr { get; set; }
        public string Postalcode { get; set; }
        public string City { get; set; }
        public bool IsPayslipAddress { get; set; }
        #endregion Public Properties
    }
}
