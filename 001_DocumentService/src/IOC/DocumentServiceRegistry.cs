/*
 * StructureMap registry that wires the document DAOs and services, each as a singleton so one
 * instance is shared by every consumer. DocService receives the two model services, which in turn
 * receive the DAOs; sessions are fetched per call, so the services keep no per-request state.
 */
using DocumentService.API.Service;
using DocumentService.BIZ.Service;
using DocumentService.DAL.API;
using DocumentService.DAL.Dao;
using NLog;

namespace DocumentService.IOC
{
    public class DocumentServiceRegistry : StructureMap.Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();


        public DocumentServiceRegistry()
        {
            Logger.Debug("Scanning DocumentServiceRegistry");
            this.For<IDocumentDataDao>().Singleton().Use<DocumentDataDao>();
            this.For<IDocumentMetadataDao>().Singleton().Use<DocumentMetadataDao>();
            this.For<IDocumentMetadataService>().Singleton().Use<DocumentMetadataService>();
            this.For<IDocumentDataService>().Singleton().Use<DocumentDataService>();
            this.For<IDocService>().Singleton().Use<DocService>();
            Logger.Debug("UpdateServiceRegistry successfully scanned");
        }
    }
}
