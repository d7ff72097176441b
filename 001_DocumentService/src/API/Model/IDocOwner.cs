/*
 * Identifies who owns a document: a kind plus an optional numeric id.
 */
namespace DocumentService.API.Model
{
    public enum DocOwner {
        Company = 0,
        Insurance = 1,
        Employee = 2 
    }

    public interface IDocOwner
    {
        DocOwner Owner { get;  set; }
        int? Id { get; set; }
    }
}
