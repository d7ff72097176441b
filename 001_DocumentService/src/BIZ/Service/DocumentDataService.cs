/*
 * Maps content rows to and from IDocumentData on top of the shared base model service, and adds
 * lookup and deletion by parent document. Reads by document and writes without a session go
 * through the current Main session. Reads by key use a fresh Main session, and async reads use the
 * Query database. Listing all content is not supported.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Commons.API.Service;
using Commons.Exceptions;
using Commons.Service;
using DevExpress.Xpo;
using DocumentService.API.Model;
using DocumentService.API.Service;
using DocumentService.DAL.API;
using DocumentService.DAL.Mdo;
using NLog;

namespace DocumentService.BIZ.Service;

internal class DocumentDataService(Commons.API.Service.IConnectionProvider provider, IDocumentDataDao dao)
    : BaseModelService<sal_documentdata, IDocumentData>(provider, dao), IDocumentDataService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    public IDocumentData GetData(IDocumentMetadata document)
    {
        // Finds the single content row whose FKDocument equals document.Id, using the current Main
        // session.
        var mdo = ((IDocumentDataDao)Dao).GetByDocument(ConnectionProvider.GetCurrentSession(Database.Main).Session, document);
        return ToModel(mdo);
    }

    public void Delete(ISession session, IDocumentMetadata model)
    {
        // Deletes the given document's content row in the caller's session; when the document has
        // no content row nothing happens.
        var mdo = ((IDocumentDataDao)Dao).GetByDocument(session.Session, model);
        mdo?.Delete();
    }

    public void Delete(IDocumentData document)
    {
        Logger.Debug($"Deleting  {typeof(IDocumentData)} {document}");
        Delete(ConnectionProvider.GetCurrentSession(Database.Main), document);
    }

    public IDocumentData Get(int key)
    {
        Logger.Debug($"Get {typeof(IDocumentData)} by Id:{key}");
        return GetModel(ConnectionProvider.GetSession(Database.Main), key);
    }

    public List<IDocumentData> GetAll()
    {
        // Always throws; content is loaded per document through GetData.
        throw new ShouldNotHappenException("Not supported");
    }

    public Task<IDocumentData> GetAsync(int key, CancellationToken cancellationToken)
    {
        return GetModelAsync(ConnectionProvider.GetSession(Database.Query), key, cancellationToken);
    }

    public Task<List<IDocumentData>> GetAllAsync(CancellationToken cancellationToken)
    {
        throw new ShouldNotHappenException("Not supported");
    }

    public override void MdoToModel(sal_documentdata mdo, IDocumentData model)
    {
        Logger.Debug($"Base MdoToModel: {mdo} => {model}");
        // A null row leaves the model untouched; base fields are copied before the content fields.
        if (mdo == null) return;
        base.MdoToModel(mdo, model);
        model.Id = mdo.sal_documentdata_id;
        model.Data = mdo.Data;
        model.FkDocumentId = mdo.FKDocument;
    }

    public override void ModelToMdo(IDocumentData model, sal_documentdata mdo)
    {
        Logger.Debug($"Base ModelToMdo: {model} => {mdo}");
        if (model == null) return;
        base.ModelToMdo(model, mdo);
        if (model.Id.HasValue)
        {
            mdo.sal_documentdata_id = model.Id.Value;
        }
        mdo.Data = model.Data;
        mdo.FKDocument = model.FkDocumentId;
    }

    public override IDocumentData New()
    {
        return new Model.DocumentData();
    }

    public void Save(IDocumentData document)
    {
        Logger.Debug($"Saving  {typeof(IDocumentData)} {document}");
        Save(ConnectionProvider.GetCurrentSession(Database.Main), document);
    }

    /// <summary>
    /// Explicit implementation routes the interface's session overload to the base Save; DocService
    /// uses it to write content after its metadata.
    /// </summary>
    void IDocumentDataService.Save(ISession session, IDocumentData model)
    {
        base.Save(session, model);
    }
}
