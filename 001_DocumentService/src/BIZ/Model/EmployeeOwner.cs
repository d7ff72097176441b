/*
 * Owner for one employee's documents: kind Employee plus the employee id, which lookups require
 * and match against FKOwner.
 */
using DocumentService.API.Model;

namespace DocumentService.BIZ.Model
{
    public class EmployeeOwner : DocOwnerBase
    {
        public EmployeeOwner(int employeeId)
        {
            Owner = DocOwner.Employee;
            Id = employeeId;
        }

        public override string ToString()
        {
            return $"EmployeeOwner[{Id}]";
        }
    }
}
