/*
 * Data access for document metadata rows, listing every row of one owner within the given XPO
 * session.
 */
using System.Collections.Generic;
using Commons.API.DAL;
using DevExpress.Xpo;
using DocumentService.API.Model;
using DocumentService.DAL.Mdo;

namespace DocumentService.DAL.API;

internal interface IDocumentMetadataDao : IDao<sal_document> {
	List<sal_document> GetAllDocuments(Session session, IDocOwner owner);
}
