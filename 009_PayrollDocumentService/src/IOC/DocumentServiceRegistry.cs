/*
 * Registers the document service's data-access and business classes with StructureMap, mapping
 * each interface to one implementation held as a singleton, so every consumer shares one instance
 * per container. The constructor logs before and after the mappings.
 */
using NLog;
using Payroll.DocumentService.API.Service;
using Payroll.DocumentService.BIZ.Service;
using Payroll.DocumentService.DAL.API;
using Payroll.DocumentService.DAL.Dao;
using StructureMap;

namespace Payroll.DocumentService.IOC
{
    public class DocumentServiceRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public DocumentServiceRegistry()
        {
            Logger.Debug("Scanning DocumentServiceRegistry");

            // DAL
            For<IDocumentDataDao>().Use<DocumentDataDao>().Singleton();
            For<IDocumentMetadataDao>().Use<DocumentMetadataDao>().Singleton();

            // BIZ
            For<IDocumentMetadataService>().Use<DocumentMetadataService>().Singleton();
            For<IDocumentDataService>().Use<DocumentDataService>().Singleton();
            For<IDocService>().Use<DocService>().Singleton();

            Logger.Debug("UpdateServiceRegistry successfully scanned");
        }
    }
}
