/*
 * Maps document metadata rows to and from IDocumentMetadata over the shared base model service and
 * adds listing by owner. Owner-based listing and saves or deletes without a session use the
 * current Main session. Single and full reads use a fresh Main session, and their async forms use
 * the Query database. DocService calls the session overloads so that metadata shares its sessions.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Commons.API.Service;
using Commons.Service;
using DocumentService.API.Model;
using DocumentService.API.Service;
using DocumentService.DAL.API;
using DocumentService.DAL.Mdo;
using NLog;

namespace DocumentService.BIZ.Service;

internal class DocumentMetadataService(Commons.API.Service.IConnectionProvider connProvider, IDocumentMetadataDao dao)
    : BaseModelService<sal_document, IDocumentMetadata>(connProvider, dao), IDocumentMetadataService
{
    private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

    public List<IDocumentMetadata> GetAllDocuments(IDocOwner owner)
    {
        // owner must not be null here, since its kind is read before any query; DocService filters
        // null owners out first.
        Logger.Debug($"GetAllDocuments for Owner: {owner.Owner}");
        var session = ConnectionProvider.GetCurrentSession(Database.Main);
        // The DAO builds the owner filter, and each returned row is converted with ToModel.
        return ((IDocumentMetadataDao)Dao).GetAllDocuments(session.Session, owner).ConvertAll(ToModel);
    }

    public void Delete(IDocumentMetadata document)
    {
        Logger.Debug($"Deleting  {typeof(IDocumentMetadata)} {document}");
        Delete(ConnectionProvider.GetCurrentSession(Database.Main), document);
    }

    public IDocumentMetadata Get(int key)
    {
        Logger.Debug($"Get {typeof(IDocumentMetadata)} by Id:{key}");
        return GetModel(ConnectionProvider.GetSession(Database.Main), key);
    }

    public List<IDocumentMetadata> GetAll()
    {
        Logger.Debug($"Get all  {typeof(IDocumentMetadata)}");
        return GetModels(ConnectionProvider.GetSession(Database.Main));
    }

    public Task<IDocumentMetadata> GetAsync(int key, CancellationToken cancellationToken)
    {
        return GetModelAsync(ConnectionProvider.GetSession(Database.Query), key, cancellationToken);
    }

    public Task<List<IDocumentMetadata>> GetAllAsync(CancellationToken cancellationToken)
    {
        return GetModelsAsync(ConnectionProvider.GetSession(Database.Query), cancellationToken);
    }

    public override IDocumentMetadata New()
    {
        return new Model.DocumentMetadata();
    }

    public void Save(IDocumentMetadata document)
    {
        Logger.Debug($"Saving  {typeof(IDocumentMetadata)} {document}");
        Save(ConnectionProvider.GetCurrentSession(Database.Main), document);
    }

    /// <summary>
    /// Explicit implementation sends the interface's session overload to the base Save, so
    /// DocService can pass its own session.
    /// </summary>
    void IDocumentMetadataService.Save(ISession session, IDocumentMetadata model)
    {
        base.Save(session, model);
    }

    public override void MdoToModel(sal_document mdo, IDocumentMetadata model)
    {
        if (mdo == null)
            return;
        base.MdoToModel(mdo, model);
        model.Name = mdo.Name;
        model.Md5 = mdo.Md5;
        // The stored int maps onto DocOwner by value, e.g. 2 becomes Employee and 1 becomes
        // Insurance.
        model.Owner = (DocOwner)mdo.Owner;
        model.Size = mdo.Size;
        model.Description = mdo.Description;
        model.FKOwner = mdo.FKOwner;
        model.Type = mdo.Type;
    }

    public override void ModelToMdo(IDocumentMetadata model, sal_document mdo)
    {
        if (model == null)
            return;
        base.ModelToMdo(model, mdo);
        mdo.Name = model.Name;
        mdo.Md5 = model.Md5;
        // Stored as the enum's numeric value, e.g. Company writes 0; the DAO filters compare
        // against this number.
        mdo.Owner = (int)model.Owner;
        mdo.Size = model.Size;
        mdo.Description = model.Description;
        mdo.FKOwner = model.FKOwner;
        mdo.Type = model.Type;
    }
}
