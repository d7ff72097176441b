/*
 * Builds an XPO filter from an owner and returns every matching metadata row as a list.
 */
using System.Collections.Generic;
using System.Linq;
using Commons.Exceptions;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DocumentService.API.Model;
using DocumentService.DAL.API;
using DocumentService.DAL.Mdo;

namespace DocumentService.DAL.Dao;

internal class DocumentMetadataDao : Commons.DAL.BaseDao<sal_document>, IDocumentMetadataDao
{
    public List<sal_document> GetAllDocuments(Session session, IDocOwner owner)
    {
        CriteriaOperator expression = null;
        // Insurance and Employee owners need an Id and match both kind and FKOwner, e.g.
        // EmployeeOwner(42) gives "Owner = 2 && FKOwner = 42". Any other kind, such as Company,
        // gives "Owner = 0" and ignores Id.
        switch (owner.Owner)
        {
            case DocOwner.Insurance:
            case DocOwner.Employee:
                if (! owner.Id.HasValue) throw new ShouldNotHappenException("Owner of type DocOwner.Employee/Insurance must have Id");
                expression = CriteriaOperator.Parse($"Owner = {(int)owner.Owner} && FKOwner = {owner.Id.Value}");
                break;
            default:
                expression = CriteriaOperator.Parse($"Owner = {(int)owner.Owner}");
                break;
        }


        var result = new XPCollection<sal_document>(session) { Criteria = expression };
        return result.ToList();
    }
}
