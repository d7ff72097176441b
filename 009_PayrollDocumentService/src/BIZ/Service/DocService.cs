/*
 * Provides the public document operations and coordinates the details and content services. Saving
 * computes the content's size and MD5 checksum and saves the details first so they get a key. It
 * then saves the content under that key, and deletes the details again if the content save throws.
 * Deleting removes content before details in one session.
 */
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Commons.API.Service;
using NLog;
using Payroll.DocumentService.API.Model;
using Payroll.DocumentService.API.Service;

namespace Payroll.DocumentService.BIZ.Service {
    internal class DocService : IDocService {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly IConnectionProvider _connectionProvider;

        private readonly IDocumentMetadataService _metadataService;
        private readonly IDocumentDataService _dataService;

        public DocService(IConnectionProvider provider, IDocumentMetadataService service, IDocumentDataService dataService) {
            _connectionProvider = provider;
            _metadataService = service;
            _dataService = dataService;
        }

        public void Delete(IDocumentMetadata document) {
            if (document == null) {
                Logger.Warn("Cannot delete because document is null");
                return;
            }
            Logger.Debug($"Deleting document {document}");
            // Content goes first, while the details row it points to still exists; both steps use
            // the same session.
            using (ISession session = ((IConnectionProviderDevExpress)_connectionProvider).GetCurrentSession(Database.DOCUMENTS)) {
                _dataService.Delete(session, document);
                _metadataService.Delete(session, document);
            }
            Logger.Debug($"Document {document} deleted");
        }

        public List<IDocumentMetadata> GetAllDocuments(IDocOwner owner) {
            // A null owner gives an empty list instead of an exception.
            if (owner == null) 
                return new List<IDocumentMetadata>();

            return _metadataService.GetAllDocuments(owner);
        }

        public IDocumentData GetData(IDocumentMetadata document) {
            if (document == null) return null;
            return _dataService.GetData(document);
        }

        public IDocumentMetadata New() {
            return _metadataService.New();
        }

        public IDocumentData NewData()
        {
            return _dataService.New();
        }

        public void Update(IDocumentMetadata document) {
            _metadataService.Save(document);
        }

        public void Save(IDocumentMetadata document, IDocumentData data) {
            if (document == null || data == null) {
                Logger.Warn("Cannot delete because document or documentdata is/are null");
                return;
            }
            Logger.Debug($"Saving document {document} with data {data}");
            using (ISession session = ((IConnectionProviderDevExpress)_connectionProvider).GetCurrentSession(Database.DOCUMENTS)) {
                // Size is the byte count of the content, for example 2048 for a 2 KB file.
                document.Size = data.Data.Length;
                // Hashes the whole array in one final block; Hash then holds the 16-byte checksum
                // stored in the md5 column.
                using (MD5 md5 = MD5.Create()) {
                    md5.TransformFinalBlock(data.Data, 0, data.Data.Length);
                    document.Md5 = md5.Hash;
                }
                _metadataService.Save(session, document);
            }
            try {
                //God forbid we save metadata but have a problem with data - in that case rollback metadata!
                using (ISession session = ((IConnectionProviderDevExpress)_connectionProvider).GetCurrentSession(Database.DOCUMENTS)) {
                    // document.Id must hold the key from the details save. If it is null, reading
                    // Value throws and the catch below deletes the details.
                    data.FkDocumentId = document.Id.Value;
                    _dataService.Save(session, data);
                }
            } catch (System.Exception e) {
                // After logging, the details saved above are deleted in a fresh session and the
                // method returns normally.
                Logger.Debug($"Document data saving caused an error: {e.Message} , rolling back");
                using (ISession session = ((IConnectionProviderDevExpress)_connectionProvider).GetCurrentSession(Database.DOCUMENTS))
                {
                    _metadataService.Delete(session, document);
                }
            }
            Logger.Debug($"Document {document} deleted");
        }

        public IDocumentMetadata Find(string name, IDocOwner owner) {
            // Both names are lowered invariantly, so "Payslip.PDF" matches "payslip.pdf". The
            // first match among the owner's documents is returned, or null if none matches.
            return GetAllDocuments(owner).FirstOrDefault(x => x.Name.ToLowerInvariant().Equals(name.ToLowerInvariant()));
        }
    }
}
