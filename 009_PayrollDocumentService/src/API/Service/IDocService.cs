/*
 * Public document API plus the internal services behind it. A caller gets blank objects from New
 * and NewData, fills them, and passes both to one Save. Listing, finding, updating and deleting
 * work on metadata alone. The bytes are read back only through GetData. Internally, metadata and
 * content each have their own model service, whose writes take an ISession.
 */
using System.Collections.Generic;
using Commons.API.Service;
using Payroll.DocumentService.API.Model;
using Payroll.DocumentService.DAL.Mdo.DocumentModelCode;

namespace Payroll.DocumentService.API.Service
{
    public interface IDocService
    {
        List<IDocumentMetadata> GetAllDocuments(IDocOwner owner);

        IDocumentMetadata New();

        IDocumentData NewData();

        void Save(IDocumentMetadata document, IDocumentData data);

        void Delete(IDocumentMetadata document);

        IDocumentData GetData(IDocumentMetadata document);

        void Update(IDocumentMetadata document);

        IDocumentMetadata Find(string name, IDocOwner owner);
    }

    internal interface IDocumentMetadataService : IModelService<IDocumentMetadata>
    {
        System.Collections.Generic.List<IDocumentMetadata> GetAllDocuments(IDocOwner owner);

        new void Save(ISession session, IDocumentMetadata model);

        new void Delete(ISession session, IDocumentMetadata model);
    }

    internal interface IDocumentDataService : IModelService<IDocumentData>
    {
        /// <summary>
        /// Overload that deletes content chosen by its metadata rather than by an IDocumentData
        /// instance.
        /// </summary>
        void Delete(ISession session, IDocumentMetadata model);

        IDocumentData GetData(IDocumentMetadata document);

        new void Save(ISession session, IDocumentData model);

        new void Delete(ISession session, IDocumentData model);
    }
}
