/*
 * Looks up the content row that belongs to one document by matching its FKDocument against the
 * document's Id.
 */
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DocumentService.API.Model;
using DocumentService.DAL.API;
using DocumentService.DAL.Mdo;

namespace DocumentService.DAL.Dao;

internal class DocumentDataDao : Commons.DAL.BaseDao<sal_documentdata>, IDocumentDataDao
{
    public sal_documentdata GetByDocument(Session session, IDocumentMetadata document)
    {
        var result = new XPCollection<sal_documentdata>(session)
            { Criteria = CriteriaOperator.Parse($"FKDocument = {document.Id}") };
        // SingleOrDefault gives null when no row exists and throws if several rows share the
        // document.
        return result.SingleOrDefault();
    }
}
