/*
 * Contract for a stored document's descriptive record: name, size, MD5 hash, type, owner kind and
 * owner id.
 */
using System;
using Commons.API.Model;

namespace DocumentService.API.Model;

public interface IDocumentMetadata : IModel
{
    byte[] Md5 { get; set; }
    long Size { get; set; }
    string Name { get; set; }
    string Description { get; set; }
    DocOwner Owner { get; set; }
    int? FKOwner { get; set; }
    string Type { get; set; }
}
