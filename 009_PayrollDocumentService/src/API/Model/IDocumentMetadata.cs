/*
 * Describes a stored document without its content: name, description, type, byte size and Md5
 * bytes, plus its owner as both a DocOwner and the nullable FKOwner.
 */
using System;

namespace Payroll.DocumentService.API.Model
{
    public interface IDocumentMetadata : Commons.API.Model.IModel
    {
        byte[] Md5 { get; set; }
        long Size { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        DocOwner Owner { get; set; }
        int? FKOwner { get; set; }
        string Type { get; set; }

    }
}
