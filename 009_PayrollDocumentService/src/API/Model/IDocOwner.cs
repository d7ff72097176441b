/*
 * Pairs a DocOwner value with an optional Id to identify who owns documents.
 */
namespace Payroll.DocumentService.API.Model
{
    public interface IDocOwner
    {
        DocOwner Owner { get; set; }
        int? Id { get; set; }
    }
}
