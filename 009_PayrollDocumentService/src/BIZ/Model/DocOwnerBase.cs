/*
 * Defines owner descriptors that pair an owner kind with an optional key; the DAO turns them into
 * list filters.
 */
using Payroll.DocumentService.API.Model;

namespace Payroll.DocumentService.BIZ.Model {
    public abstract class DocOwnerBase : IDocOwner{
        public DocOwner Owner { get; set; }
        public int? Id { get; set; }
    }

    /// <summary>
    /// Insurer owner; the key is required, because insurer lists filter on it.
    /// </summary>
    public class InsuranceOwner : DocOwnerBase {
        public InsuranceOwner(int insuranceId) {
            Owner = DocOwner.Insurance;
            Id = insuranceId;
        }

        public override string ToString() {
            return $"InsuranceOwner[{Id}]";
        }
    }

    public class CompanyOwner : DocOwnerBase {
        /// <summary>
        /// No key is set, so Id stays null and lists match on the owner kind alone.
        /// </summary>
        public CompanyOwner() {
            Owner = DocOwner.Company;
        }

        public override string ToString() {
            return "CompanyOwner[]";
        }
    }

    public class EmployeeOwner : DocOwnerBase {
        public EmployeeOwner(int employeeId) {
            Owner = DocOwner.Employee;
            Id = employeeId;
        }

        public override string ToString() {
            return $"EmployeeOwner[{Id}]";
        }
    }
}
