/*
 * Converts document details between the XPO row and the model, and exposes load, list, save and
 * delete on the documents database. Reads and writes go through the shared base service with this
 * class's DAO, and the mapping overrides add the document-specific fields on top of the base
 * mapping. Owner lists come from the DAO's criteria query, and each row is converted with ToModel.
 */
using System.Collections.Generic;
using Commons.API.Service;
using Commons.Service;
using NLog;
using Payroll.DocumentService.API.Model;
using Payroll.DocumentService.API.Service;
using Payroll.DocumentService.BIZ.Model;
using Payroll.DocumentService.DAL.API;
using Payroll.DocumentService.DAL.Mdo.DocumentModelCode;

namespace Payroll.DocumentService.BIZ.Service {
    internal class DocumentMetadataService : BaseModelService<sal_document, IDocumentMetadata>, IDocumentMetadataService {

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public DocumentMetadataService(IConnectionProvider connProvider, IDocumentMetadataDao dao) : base(connProvider, dao) {
        }

        public List<IDocumentMetadata> GetAllDocuments(IDocOwner owner) {
            Logger.Debug($"GetAllDocuments for Owner: {owner.Owner}");
            // Uses the current documents session and hands its inner XPO Session to the DAO.
            ISession session = ((IConnectionProviderDevExpress)this.ConnectionProvider).GetCurrentSession(Database.DOCUMENTS);
            return ((IDocumentMetadataDao)this.Dao).GetAllDocuments(session.Session, owner).ConvertAll(ToModel);
        }

        public void Delete(IDocumentMetadata document) {
            Logger.Debug($"Deleting  {typeof(IDocumentMetadata)} {document}");
            base.Delete(((IConnectionProviderDevExpress)this.ConnectionProvider).GetCurrentSession(Database.DOCUMENTS), document);
        }

        /// <summary>
        /// Get and GetAll take their session from GetSession, while the save and delete paths use
        /// GetCurrentSession.
        /// </summary>
        public IDocumentMetadata Get(int key) {
            Logger.Debug($"Get {typeof(IDocumentMetadata)} by Id:{key}");
            return base.GetModel(((IConnectionProviderDevExpress)this.ConnectionProvider).GetSession(Database.DOCUMENTS), key);
        }

        public List<IDocumentMetadata> GetAll() {
            Logger.Debug($"Get all  {typeof(IDocumentMetadata)}");
            return base.GetModels(((IConnectionProviderDevExpress)this.ConnectionProvider).GetSession(Database.DOCUMENTS));
        }

        public System.Threading.Tasks.Task<IDocumentMetadata> GetAsync(int key,
            System.Threading.CancellationToken cancellationToken) {
            return base.GetModelAsync(((IConnectionProviderDevExpress)this.ConnectionProvider).GetSession(Database.DOCUMENTS), key, cancellationToken);
        }

        public System.Threading.Tasks.Task<List<IDocumentMetadata>> GetAllAsync(System.Threading.CancellationToken cancellationToken) {
            return base.GetModelsAsync(((IConnectionProviderDevExpress)this.ConnectionProvider).GetSession(Database.DOCUMENTS), cancellationToken);
        }

        /// <summary>
        /// Returns an unsaved model whose Id is null.
        /// </summary>
        public override IDocumentMetadata New() {
            return new DocumentMetadata();
        }

        public void Save(IDocumentMetadata document) {
            Logger.Debug($"Saving  {typeof(IDocumentMetadata)} {document}");
            base.Save(((IConnectionProviderDevExpress)this.ConnectionProvider).GetCurrentSession(Database.DOCUMENTS), document);
        }

        /// <summary>
        /// A null row leaves the model untouched. The stored integer owner is cast back to
        /// DocOwner; for example, 1 becomes Insurance.
        /// </summary>
        public override void MdoToModel(sal_document mdo, IDocumentMetadata model) {
            if (mdo == null) {
                return;
            }
            base.MdoToModel(mdo, model);
            model.Name = mdo.Name;
            model.Md5 = mdo.Md5;
            model.Owner = (DocOwner) mdo.Owner;
            model.Size = mdo.Size;
            model.Description = mdo.Description;
            model.FKOwner = mdo.FKOwner;
            model.Type = mdo.Type;
        }

        /// <summary>
        /// Mirror of MdoToModel: a null model leaves the row untouched, and DocOwner is written as
        /// its integer value; for example, Employee becomes 2.
        /// </summary>
        public override void ModelToMdo(IDocumentMetadata model, sal_document mdo) {
            if (model == null) {
                return;
            }
            base.ModelToMdo(model, mdo);
            mdo.Name = model.Name;
            mdo.Md5 = model.Md5;
            mdo.Owner = (int) model.Owner;
            mdo.Size = model.Size;
            mdo.Description = model.Description;
            mdo.FKOwner = model.FKOwner;
            mdo.Type = model.Type;
        }

        /// <summary>
        /// Explicit interface member, so DocService can save on a session it opened and disposes
        /// itself instead of the current session picked here.
        /// </summary>
        void IDocumentMetadataService.Save(ISession session, IDocumentMetadata model) {
            base.Save(session, model);
        }
    }
}
