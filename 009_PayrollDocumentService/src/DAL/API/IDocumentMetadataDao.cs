/*
 * Data-access contract for sal_document rows on the generic IDao. It adds a listing of every
 * document row for one owner, read through the given XPO Session.
 */
using Commons.API.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Payroll.DocumentService.API.Model;
using Payroll.DocumentService.API.Service;
using Payroll.DocumentService.DAL.Mdo;
using Payroll.DocumentService.DAL.Mdo.DocumentModelCode;
using System.Collections.Generic;

namespace Payroll.DocumentService.DAL.API
{
    internal interface IDocumentMetadataDao : IDao<sal_document>
    {
        List<sal_document> GetAllDocuments(Session session, IDocOwner owner);
    }
}
