/*
 * Service contract for document metadata, adding owner-based listing and session-scoped save and
 * delete to the inherited model operations.
 */
using System.Collections.Generic;
using Commons.API.Service;
using DocumentService.API.Model;

namespace DocumentService.API.Service;

internal interface IDocumentMetadataService : IModelService<IDocumentMetadata> {
	List<IDocumentMetadata> GetAllDocuments(IDocOwner owner);
	void Save(ISession session, IDocumentMetadata model);
	void Delete(ISession session, IDocumentMetadata model);
}
