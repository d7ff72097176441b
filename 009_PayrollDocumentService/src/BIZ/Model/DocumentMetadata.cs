/*
 * Holds a document's details in memory. Size and Md5 are computed from the content when the
 * document is saved, and Owner together with FKOwner decides which owner lists include it.
 */
using System;
using Payroll.DocumentService.API.Model;

namespace Payroll.DocumentService.BIZ.Model {
    internal class DocumentMetadata : IDocumentMetadata {
        public byte[] Md5 { get; set; }
        public long Size { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int? Id { get; set; }
        public DateTime CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public int? CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public DocOwner Owner { get; set; }
        public int? FKOwner { get; set; }
        public string Type { get; set; }
    }
}
