/*
 * Converts stored document content between the XPO row and the model, and reads, saves and deletes
 * it on the documents database. Content is found through the details it belongs to: the DAO
 * matches FKDocument to the details Id. Listing all content is refused, so content is loaded per
 * document or per key.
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
    internal class DocumentDataService : BaseModelService<sal_documentdata, IDocumentData>, IDocumentDataService {

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public DocumentDataService(IConnectionProvider provider, IDocumentDataDao dao) : base(provider, dao) {
        }

        public IDocumentData GetData(IDocumentMetadata document) {
            // Looks the row up by the details Id on the current session; when no content row
            // exists, ToModel receives null.
            sal_documentdata sal_documentdata = ((IDocumentDataDao)this.Dao).GetByDocument(((IConnectionProviderDevExpress)this.ConnectionProvider).GetCurrentSession(Database.DOCUMENTS).Session, document);
            return base.ToModel(sal_documentdata);
        }

        /// <summary>
        /// Removes the content row of the given details on the caller's session; the
        /// null-conditional call skips a document that has no content.
        /// </summary>
        public void Delete(ISession session, IDocumentMetadata model) {
            ((IDocumentDataDao)this.Dao).GetByDocument(session.Session, model)?.Delete();
        }

        public void Delete(IDocumentData document) {
            Logger.Debug($"Deleting  {typeof(IDocumentData)} {document}");
            base.Delete(((IConnectionProviderDevExpress)this.ConnectionProvider).GetCurrentSession(Database.DOCUMENTS), document);
        }

        public IDocumentData Get(int key) {
            Logger.Debug($"Get {typeof(IDocumentData)} by Id:{key}");
            return base.GetModel(((IConnectionProviderDevExpress)this.ConnectionProvider).GetSession(Database.DOCUMENTS), key);
        }

        /// <summary>
        /// Always throws; loading every file at once is not offered.
        /// </summary>
        public List<IDocumentData> GetAll() {
            throw new Commons.Exceptions.ShouldNotHappenException("Not supported");
        }

        public System.Threading.Tasks.Task<IDocumentData> GetAsync(int key,
            System.Threading.CancellationToken cancellationToken) {
            return base.GetModelAsync(((IConnectionProviderDevExpress)this.ConnectionProvider).GetSession(Database.DOCUMENTS), key, cancellationToken);
        }

        /// <summary>
        /// Throws in the same way as GetAll.
        /// </summary>
        public System.Threading.Tasks.Task<List<IDocumentData>> GetAllAsync(System.Threading.CancellationToken cancellationToken) {
            throw new Commons.Exceptions.ShouldNotHappenException("Not supported");
        }

        /// <summary>
        /// A null row leaves the model untouched; otherwise the key, the bytes and the details key
        /// are copied after the base mapping.
        /// </summary>
        public override void MdoToModel(sal_documentdata mdo, IDocumentData model) {
            Logger.Debug($"Base MdoToModel: {mdo} => {model}");
            if (mdo == null) {
                return;
            }
            base.MdoToModel(mdo, model);
            model.Id = mdo.sal_documentdata_id;
            model.Data = mdo.Data;
            model.FkDocumentId = mdo.FKDocument;
        }

        public override void ModelToMdo(IDocumentData model, sal_documentdata mdo) {
            Logger.Debug($"Base ModelToMdo: {model} => {mdo}");
            if (model == null) {
                return;
            }
            base.ModelToMdo(model, mdo);
            // The key is copied only when the model has one, so a new model leaves the row's
            // generated key alone.
            if (model.Id.HasValue) {
                mdo.sal_documentdata_id = model.Id.Value;
            }
            mdo.Data = model.Data;
            mdo.FKDocument = model.FkDocumentId;
        }

        public override IDocumentData New() {
            return new DocumentData();
        }

        public void Save(IDocumentData document) {
            Logger.Debug($"Saving  {typeof(IDocumentData)} {document}");
            base.Save(((IConnectionProviderDevExpress)this.ConnectionProvider).GetCurrentSession(Database.DOCUMENTS), document);
        }

        /// <summary>
        /// Explicit interface member that lets DocService save content on the session it opened.
        /// </summary>
        void IDocumentDataService.Save(ISession session, IDocumentData model) {
            base.Save(session, model);
        }
    }
}
