/*
 * Lists the document detail rows of one owner. It builds an XPO criteria string from the owner's
 * kind and key, then loads the matching rows into a list.
 */
using System.Collections.Generic;
using System.Linq;
using Commons.DAL;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Payroll.DocumentService.API.Model;
using Payroll.DocumentService.DAL.API;
using Payroll.DocumentService.DAL.Mdo.DocumentModelCode;

namespace Payroll.DocumentService.DAL.Dao {
    internal class DocumentMetadataDao: BaseDao<sal_document>, IDocumentMetadataDao {
        public List<sal_document> GetAllDocuments(Session session, IDocOwner owner) {
            CriteriaOperator criteria = null;
            // Example: an employee owner with key 42 gives "Owner = 2 && FKOwner = 42", while a
            // company owner gives "Owner = 0" and matches every company row.
            switch (owner.Owner) {
                case DocOwner.Employee:
                case DocOwner.Insurance:
                    // Employee and insurer lists are scoped by key, so a missing key stops the
                    // query with an exception.
                    if (owner.Id == null)
                        throw new Commons.Exceptions.ShouldNotHappenException("Owner of type DocOwner.Employee/Insurance must have Id");
                    criteria = CriteriaOperator.Parse($"Owner = {(int)owner.Owner} && FKOwner = {owner.Id.Value}");
                    break;
                case DocOwner.Company:
                default:
                    criteria = CriteriaOperator.Parse($"Owner = {(int)owner.Owner}");
                    break;
            }


            var cursor = new XPCollection<sal_document>(session) {
                Criteria = criteria
            };
            return cursor.ToList();
        }
    }
}
