/*
 * Service that maps user–role–client assignment rows to IUserRoleClient models. It reads and
 * writes them through a DevExpress session taken from the connection provider. Reads use
 * GetSession, while Save and Delete use GetCurrentSession. The Get overloads that take a user,
 * role or client fetch matching rows through the DAO. They then resolve the other two ids against
 * full lists loaded from the user, role and client services, returning pairs. The GetBy and
 * DeleteBy overloads skip that resolution. Every entry point first casts ConnectionProvider to
 * IConnectionProviderDevExpress, so any other provider type fails with an InvalidCastException.
 */
using ADM.DAL.Mdo;
using Commons.API.DAL;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using NLog;
using PayrollAdminBIZ.API.Service;
using System;
using System.Collections.Generic;
using PayrollAdminBIZ.API.Model;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace PayrollAdminBIZ.BIZ.Service;

/// <summary>
/// The user, role and client services are used only to build lookup dictionaries for the
/// pair-returning Get overloads.
/// </summary>
internal class UserRoleClientService(IRoleService roleService, IUserService userService, IClientService clientService,
    IConnectionProvider provider, DAL.API.IUserRoleClientDao dao) : BaseModelService<AdmUsrRoleClient, IUserRoleClient>(
        provider, dao), IUserRoleClientService
{
    private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
    private readonly IRoleService _roleService = roleService;
    private readonly IUserService _userService = userService;
    private readonly IClientService _clientService = clientService;

    /// <summary>
    /// A null mdo returns early and leaves the model untouched. Otherwise the base class copies the
    /// shared fields first, then the three foreign-key ids are copied as raw ints.
    /// </summary>
    public override void MdoToModel(AdmUsrRoleClient mdo, IUserRoleClient model)
    {
        if (mdo == null)
        {
            return;
        }

        base.MdoToModel(mdo, model);

        model.Client = mdo.FKClientId;
        model.Role = mdo.FKRoleId;
        model.User = mdo.FKUserId;
    }

    /// <summary>
    /// This mirrors MdoToModel: a null model leaves mdo unchanged, and the three ids are written
    /// back after the base fields.
    /// </summary>
    public override void ModelToMdo(IUserRoleClient model, AdmUsrRoleClient mdo)
    {
        if (model == null)
        {
            return;
        }

        base.ModelToMdo(model, mdo);

        mdo.FKClientId = model.Client;
        mdo.FKRoleId = model.Role;
        mdo.FKUserId = model.User;
    }

    /// <summary>
    /// The cast exposes the by-client, by-role and by-user queries and deletes that the base Dao
    /// type lacks. It throws if the DAO passed to the constructor is not an IUserRoleClientDao.
    /// </summary>
    protected DAL.API.IUserRoleClientDao GetDao()
    {
        return (DAL.API.IUserRoleClientDao)Dao;
    }

    public override IUserRoleClient New()
    {
        return new BIZ.Model.UserRoleClient();
    }

    public IUserRoleClient Get(int key)
    {
        Logger.Debug("Get {type} by Id:{key}", typeof(IUserRoleClient), key);
        return GetModel(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), key);
    }

    public List<IUserRoleClient> GetAll()
    {
        Logger.Debug("Get all {model}", typeof(IUserRoleClient));
        return GetModels(((IConnectionProviderDevExpress)ConnectionProvider).GetSession());
    }

    /// <summary>
    /// Unlike Get, this does not log. The session is obtained synchronously before the task is
    /// returned.
    /// </summary>
    public Task<IUserRoleClient> GetAsync(int key, CancellationToken cancellationToken)
    {
        return GetModelAsync(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), key, cancellationToken);
    }

    public Task<List<IUserRoleClient>> GetAllAsync(CancellationToken cancellationToken)
    {
        return GetModelsAsync(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), cancellationToken);
    }

    /// <summary>
    /// Writes go through GetCurrentSession, not the fresh session the read methods take.
    /// </summary>
    public void Save(IUserRoleClient mapping)
    {
        Logger.Debug("Saving {type} {model}", typeof(IUserRoleClient), mapping);
        Save(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(), mapping);
    }

    public void Delete(IUserRoleClient mapping)
    {
        Logger.Debug("Deleting {type} {model}", typeof(IUserRoleClient), mapping);
        Delete(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(), mapping);
    }

    /// <summary>
    /// Rows are fetched by client id, then each row's user and role ids are looked up in
    /// dictionaries of all users and roles. For example, rows (user 1, role 2) and (user 9, role 2)
    /// with no user 9 known yield one pair: user 1 with role 2.
    /// </summary>
    public List<KeyValuePair<IUser, IRole>> Get(IClient client)
    {
        Logger.Debug("Getting {type} by client {client}", typeof(IUserRoleClient), client);
        // A null client, or one not yet saved so that it has no Id, yields an empty list without
        // touching the database.
        if (client?.Id == null)
        {
            return [];
        }

        var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession();
        var userRoleClients = GetDao().GetByClient(session, client.Id.Value);
        // These load every user and every role on each call, so the cost grows with the total
        // number of users and roles, not with the matches.
        var users = GetAllUsers();
        var roles = GetAllRoles();

        // The row count is only an upper bound, since rows whose user or role cannot be resolved
        // are dropped.
        var result = new List<KeyValuePair<IUser, IRole>>(userRoleClients.Count);
        foreach (var userRoleClient in userRoleClients)
        {
            // Both lookups must succeed. A row pointing at a missing user or role is skipped
            // silently, without any log entry.
            if (users.TryGetValue(userRoleClient.FKUserId, out var user)
                && roles.TryGetValue(userRoleClient.FKRoleId, out var role))
            {
                result.Add(new(user, role));
            }
        }

        Logger.Debug("Found {count} {type} by client {client}", result.Count, typeof(IUserRoleClient), client);
        return result;
    }

    /// <summary>
    /// Same flow as the client overload, keyed by role: each row must resolve to both a known user
    /// and a known client to be included.
    /// </summary>
    public List<KeyValuePair<IUser, IClient>> Get(IRole role)
    {
        Logger.Debug("Getting {type} by role {role}", typeof(IUserRoleClient), role);
        if (role?.Id == null)
        {
            return [];
        }

        var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession();
        var userRoleClients = GetDao().GetByRole(session, role.Id.Value);
        var clients = GetAllClients();
        var users = GetAllUsers();

        var result = new List<KeyValuePair<IUser, IClient>>(userRoleClients.Count);
        foreach (var userRoleClient in userRoleClients)
        {
            if (users.TryGetValue(userRoleClient.FKUserId, out var user)
                && clients.TryGetValue(userRoleClient.FKClientId, out var client))
            {
                result.Add(new(user, client));
            }
        }

        Logger.Debug("Found {count} {type} by role {role}", result.Count, typeof(IUserRoleClient), role);
        return result;
    }

    /// <summary>
    /// Same flow keyed by user: only rows whose client and role both resolve produce a pair.
    /// </summary>
    public List<KeyValuePair<IClient, IRole>> Get(IUser user)
    {
        Logger.Debug("Getting {type} by user {user}", typeof(IUserRoleClient), user);
        if (user?.Id == null)
        {
            return [];
        }

        var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession();
        var userRoleClients = GetDao().GetByUser(session, user.Id.Value);
        var clients = GetAllClients();
        var roles = GetAllRoles();

        var result = new List<KeyValuePair<IClient, IRole>>(userRoleClients.Count);
        foreach (var userRoleClient in userRoleClients)
        {
            if (clients.TryGetValue(userRoleClient.FKClientId, out var client)
                && roles.TryGetValue(userRoleClient.FKRoleId, out var role))
            {
                result.Add(new(client, role));
            }
        }

        Logger.Debug("Found {count} {type} by user {user}", result.Count, typeof(IUserRoleClient), user);
        return result;
    }

    /// <summary>
    /// Returns the raw assignment rows for the client converted with ToModel. No lookup against
    /// users or roles is made, so unresolvable ids are kept.
    /// </summary>
    public List<IUserRoleClient> GetBy(IClient client)
    {
        Logger.Debug("Getting {type} by client {client}", typeof(IUserRoleClient), client);
        if (client?.Id == null)
        {
            return [];
        }

        var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession();
        var entries = GetDao().GetByClient(session, client.Id.Value);
        // ConvertAll keeps order and count, one model per row.
        return entries.ConvertAll(ToModel);
    }

    public List<IUserRoleClient> GetBy(IRole role)
    {
        Logger.Debug("Getting {type} by role {role}", typeof(IUserRoleClient), role);
        if (role?.Id == null)
        {
            return [];
        }

        var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession();
        var entries = GetDao().GetByRole(session, role.Id.Value);
        return entries.ConvertAll(ToModel);
    }

    public List<IUserRoleClient> GetBy(IUser user)
    {
        Logger.Debug("Getting {type} by user {user}", typeof(IUserRoleClient), user);
        if (user?.Id == null)
        {
            return [];
        }

        var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession();
        var entries = GetDao().GetByUser(session, user.Id.Value);
        return entries.ConvertAll(ToModel);
    }

    /// <summary>
    /// A null user or one without an Id does nothing. Otherwise the DAO deletes all of that user's
    /// assignment rows in one call, using the read session rather than GetCurrentSession.
    /// </summary>
    public void DeleteBy(IUser user)
    {
        Logger.Debug("Deleting all of {model} by user {user}", typeof(IUserRoleClient), user);
        if (user?.Id == null)
        {
            return;
        }

        var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession();
        GetDao().DeleteByUser(session, user.Id.Value);
    }

    /// <summary>
    /// Mirrors DeleteBy(IUser) for a client: no Id means no action.
    /// </summary>
    public void DeleteBy(IClient client)
    {
        Logger.Debug("Deleting all of {model} by client {client}", typeof(IUserRoleClient), client);
        if (client?.Id == null)
        {
            return;
        }

        var session = ((IConnectionProviderDevExpress)ConnectionProvider).GetSession();
        GetDao().DeleteByClient(session, client.Id.Value);
    }

    /// <summary>
    /// Entries without an Id are dropped because they cannot match a stored foreign key.
    /// ToDictionary throws ArgumentException if two entries share an Id.
    /// </summary>
    private Dictionary<int, IUser> GetAllUsers()
    {
        return _userService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);
    }

    private Dictionary<int, IRole> GetAllRoles()
    {
        return _roleService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);
    }

    private Dictionary<int, IClient> GetAllClients()
    {
        return _clientService.GetAll().Where(x => x.Id.HasValue).ToDictionary(x => x.Id.Value);
    }
}
