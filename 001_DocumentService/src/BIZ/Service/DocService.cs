/*
 * Coordinates the metadata and content services so that a document is stored as a metadata row
 * plus one linked content row. Save hashes and measures the bytes and writes the metadata first so
 * it gets an Id. It then writes the content pointing at that Id, and deletes the metadata again if
 * the content write throws. Delete removes content and then metadata in one current session, and
 * reads delegate to the two services, with null input giving an empty list or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Commons.API.Service;
using DocumentService.API.Model;
using DocumentService.API.Service;
using NLog;

namespace DocumentService.BIZ.Service;

internal class DocService(
    IConnectionProvider provider,
    IDocumentMetadataService service,
    IDocumentDataService dataService)
    : IDocService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
    private readonly IConnectionProvider _connectionProvider = provider;
    private readonly IDocumentMetadataService _metadataService = service;
    private readonly IDocumentDataService _dataService = dataService;

    public void Delete(IDocumentMetadata document)
    {
        if (document == null)
        {
            Logger.Warn("Cannot delete because document is null");
            return;
        }

        Logger.Debug($"Deleting document {document}");
        // Both deletes share this session; the content row, which refers to the metadata through
        // its document id, goes before the metadata row.
        using (var session = _connectionProvider.GetCurrentSession(Database.Main))
        {
            _dataService.Delete(session, document);
            _metadataService.Delete(session, document);
        }
        Logger.Debug($"Document {document} deleted");
    }

    public List<IDocumentMetadata> GetAllDocuments(IDocOwner owner)
    {
        return owner == null ? [] : _metadataService.GetAllDocuments(owner);
    }

    public IDocumentData GetData(IDocumentMetadata document)
    {
        return document == null ? null : _dataService.GetData(document);
    }

    public IDocumentMetadata New()
    {
        return _metadataService.New();
    }

    public IDocumentData NewData()
    {
        return _dataService.New();
    }

    public void Update(IDocumentMetadata document)
    {
        _metadataService.Save(document);
    }

    public void Save(IDocumentMetadata document, IDocumentData data)
    {
        if (document == null || data == null)
        {
            Logger.Warn("Cannot delete because document or documentdata is/are null");
            return;
        }

        Logger.Debug($"Saving document {document} with data {data}");
        using (var session = _connectionProvider.GetCurrentSession(Database.Main))
        {
            // Size is the byte count, e.g. a 1,024-byte file gives Size 1024; MD5 over the whole
            // array yields 16 bytes, matching the md5 column width.
            document.Size = data.Data.Length;
            using (var md5 = MD5.Create())
            {
                md5.TransformFinalBlock(data.Data, 0, data.Data.Length);
                document.Md5 = md5.Hash;
            }

            _metadataService.Save(session, document);
        }
        // Content is saved in a second session after the first has been disposed, and
        // document.Id.Value needs the metadata save to have set Id. Any exception here, including
        // a missing Id, is logged and not rethrown, and the metadata row is then deleted.
        try
        {
            using var session = _connectionProvider.GetCurrentSession(Database.Main);
            data.FkDocumentId = document.Id.Value;
            _dataService.Save(session, data);
        }
        catch (Exception e)
        {
            Logger.Debug("Document data saving caused an error: " + e.Message + " , rolling back");
            using var session = _connectionProvider.GetCurrentSession(Database.Main);
            _metadataService.Delete(session, document);
        }
        Logger.Debug($"Document {document} deleted");
    }

    public IDocumentMetadata Find(string name, IDocOwner owner)
    {
        // Case-insensitive exact name match among the owner's documents; returns the first hit, or
        // null when none match or owner is null.
        return GetAllDocuments(owner).FirstOrDefault(x => x.Name.ToLowerInvariant().Equals(name.ToLowerInvariant()));
    }
}
