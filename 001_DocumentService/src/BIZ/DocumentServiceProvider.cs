/*
 * Builds the document back end on first use and returns the same instances afterwards. Asking for
 * the combined service creates, in turn, the single connection provider and the metadata and
 * content services that all share it, so no setup call is needed beforehand.
 */
using Commons.API.Service;
using DocumentService.API.Service;
using DocumentService.BIZ.Service;
using DocumentService.DAL.Dao;
using DocumentService.DAL.Mdo;
using System;

namespace DocumentService.BIZ
{
    public class DocumentServiceProvider
    {
        /// <summary>
        /// In Lazy's default mode each factory runs at most once, even when threads race on first
        /// access. If a factory throws, the exception is cached and rethrown on every later Value
        /// read.
        /// </summary>
        private static readonly Lazy<IConnectionProvider> ConnectionProvider = new Lazy<IConnectionProvider>(() => {
            return new Commons.DAL.ConnectionProvider(typeof(sal_document).Assembly);
        });
        private static readonly Lazy<IDocumentMetadataService> DocumentService = new Lazy<IDocumentMetadataService>(() => {
            return new DocumentMetadataService(GetConnectionProvider(), new DocumentMetadataDao());
        });
        private static readonly Lazy<IDocumentDataService> DocumentDataService = new Lazy<IDocumentDataService>(() => {
            return new DocumentDataService(GetConnectionProvider(), new DocumentDataDao());
        });
        private static readonly Lazy<IDocService> DocService = new Lazy<IDocService>(() => {
            // Because these getters run inside the factory, the first GetService call builds every
            // dependency before the combined service.
            return new BIZ.Service.DocService(GetConnectionProvider(), GetDocumentService(), GetDocumentDataService());
        });
        public static IDocService GetService()
        {
            return DocService.Value;
        }
        public static IConnectionProvider GetConnectionProvider()
        {
            return ConnectionProvider.Value;
        }
        private static IDocumentDataService GetDocumentDataService()
        {
            return DocumentDataService.Value;
        }
        private static IDocumentMetadataService GetDocumentService()
        {
            return DocumentService.Value;
        }
    }
}
