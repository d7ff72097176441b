/*
 * Plain in-memory content model created by the data service's New; that service copies Id, Data
 * and FkDocumentId to and from the stored row.
 */
using System;
using Commons.API.Model;
using DocumentService.API.Model;

namespace DocumentService.BIZ.Model;

internal class DocumentData : IDocumentData
{
    public int? Id { get; set; }

    public int FkDocumentId { get; set; }

    public byte[] Data { get; set; }
    public DateTime CreatedOn { get; set; }
    public DateTime? UpdatedOn { get; set; }
    public int? CreatedBy { get; set; }
    public int? UpdatedBy { get; set; }
    public DocOwner Owner { get; set; }
}
