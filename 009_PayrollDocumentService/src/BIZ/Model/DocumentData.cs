/*
 * Holds one document's content in memory, with its own key, the key of its details and audit
 * fields. FkDocumentId is filled from the details Id when the content is saved.
 */
using System;
using Payroll.DocumentService.API.Model;

namespace Payroll.DocumentService.BIZ.Model {
    internal class DocumentData : IDocumentData {
        public int? Id { get; set; }
        public int FkDocumentId { get; set; }
        public byte[] Data { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public DocOwner Owner { get; set; }
    }
}
