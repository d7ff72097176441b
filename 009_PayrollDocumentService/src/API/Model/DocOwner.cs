/*
 * Owner kinds; these numbers are what the owner column stores.
 */
namespace Payroll.DocumentService.API.Model {
    public enum DocOwner {
        Company = 0,
        Insurance = 1,
        Employee = 2
    }
}
