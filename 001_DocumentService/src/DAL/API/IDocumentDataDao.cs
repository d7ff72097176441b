/*
 * Data access for document content rows, fetched per metadata document; the nullable result allows
 * for no matching row.
 */
using Commons.API.DAL;
using DevExpress.Xpo;
using DocumentService.API.Model;
using DocumentService.DAL.Mdo;

namespace DocumentService.DAL.API;

internal interface IDocumentDataDao : IDao<sal_documentdata> {
	sal_documentdata? GetByDocument(Session session, IDocumentMetadata document);
}
