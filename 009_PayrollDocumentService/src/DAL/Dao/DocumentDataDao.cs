/*
 * Finds the content row of a document by matching FKDocument to the document's Id in an XPO
 * criteria.
 */
using System.Linq;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Payroll.DocumentService.API.Model;
using Payroll.DocumentService.DAL.API;
using Payroll.DocumentService.DAL.Mdo.DocumentModelCode;

namespace Payroll.DocumentService.DAL.Dao {
    internal class DocumentDataDao: BaseDao<sal_documentdata>, IDocumentDataDao {
        public sal_documentdata GetByDocument(Session session, IDocumentMetadata document) {
            var cursor = new XPCollection<sal_documentdata>(session) {
                Criteria = CriteriaOperator.Parse($"FKDocument = {document.Id}")
            };
            // Returns null when no row matches and throws InvalidOperationException when more than
            // one does.
            return cursor.SingleOrDefault();
        }
    }
}
