/*
 * Contract for a document's raw bytes and the id of its parent metadata.
 */
using Commons.API.Model;

namespace DocumentService.API.Model;

public interface IDocumentData : IModel
{
    int FkDocumentId { get; set; }
    byte[] Data { get; set; }
}
