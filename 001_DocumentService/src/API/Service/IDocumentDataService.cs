/*
 * Internal service for document content rows, with save and delete overloads that take a session
 * so callers can share one.
 */
using Commons.API.Service;
using DocumentService.API.Model;

namespace DocumentService.API.Service;

internal interface IDocumentDataService : IModelService<IDocumentData>
{
    void Delete(ISession session, IDocumentMetadata model);
    IDocumentData GetData(IDocumentMetadata document);
    void Save(ISession session,  IDocumentData model);
    void Delete(ISession session, IDocumentData model);
}
