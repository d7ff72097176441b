/*
 * Carries a document's raw content bytes along with the FkDocumentId they are filed under.
 */
namespace Payroll.DocumentService.API.Model
{
    public interface IDocumentData : Commons.API.Model.IModel
    {
        int FkDocumentId { get; set; }
        byte[] Data { get; set; }

    }
}
