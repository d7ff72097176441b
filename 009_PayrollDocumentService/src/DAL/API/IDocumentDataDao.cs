/*
 * Data-access contract for sal_documentdata rows on the generic IDao. It adds a lookup of the
 * content row for a given metadata object through an XPO Session.
 */
using Commons.API.DAL;
using Commons.API.Service;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using Payroll.DocumentService.API.Model;
using Payroll.DocumentService.API.Service;
using Payroll.DocumentService.DAL.Mdo;
using Payroll.DocumentService.DAL.Mdo.DocumentModelCode;

namespace Payroll.DocumentService.DAL.API
{
    internal interface IDocumentDataDao : IDao<sal_documentdata>
    {
        sal_documentdata GetByDocument(Session session, IDocumentMetadata document);
    }
}
