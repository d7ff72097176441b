/*
 * Public entry point for documents: list or find them by owner, create blank models, save metadata
 * with content, update metadata, read content and delete.
 */
using System.Collections.Generic;
using Commons.API.Service;
using DocumentService.API.Model;

namespace DocumentService.API.Service;

public interface IDocService
{
    List<IDocumentMetadata> GetAllDocuments(IDocOwner owner);
    IDocumentMetadata New();
    IDocumentData NewData();
    void Save(IDocumentMetadata document, IDocumentData data);
    void Delete(IDocumentMetadata document);
    IDocumentData GetData(IDocumentMetadata document);
    void Update(IDocumentMetadata document);
    IDocumentMetadata Find(string name, IDocOwner owner);
}
