/*
 * Service that maps user rows to IUser models field by field and offers lookup by id or login,
 * list, save and delete. It also tracks failed logins. It casts ConnectionProvider to
 * IConnectionProviderDevExpress on each call. Reads use GetSession, while Save, Delete,
 * FailedLogin and ResetBadPwdCount write through GetCurrentSession. FailedLogin and
 * ResetBadPwdCount change the counter and lock flag on the given model and save it immediately.
 */
using ADM.DAL.Mdo;
using Commons.API.Model;
using Commons.API.Service;
using Commons.Service;
using DevExpress.Xpo;
using NLog;
using PayrollAdminBIZ.API.Service;
using System.Collections.Generic;
using PayrollAdminBIZ.BIZ.Model;
using System.Threading.Tasks;
using System.Threading;

namespace PayrollAdminBIZ.BIZ.Service;

/// <summary>
/// The DAO must be an IUserDao, because GetDao casts to it for the login lookup.
/// </summary>
internal class UserService(IConnectionProvider provider, DAL.API.IUserDao dao)
    : BaseModelService<AdmUser, IUser>(provider, dao), IUserService
{
    private static readonly NLog.ILogger Logger = LogManager.GetCurrentClassLogger();
    /// <summary>
    /// FailedLogin reads this threshold. Because the field is static and not readonly, assigning it
    /// changes the limit for every instance.
    /// </summary>
    public static int MAX_FAILED_LOGINS = 5;

    /// <summary>
    /// A null mdo returns after logging and leaves the model as it was. Otherwise the base fields
    /// are copied first, then each user column maps to its model property, for example BadPwCount
    /// to NrFailedLogins and Loginname to Login.
    /// </summary>
    public override void MdoToModel(AdmUser mdo, IUser model)
    {
        Logger.Debug("MdoToModel: {mdo} => {model}", mdo, model);
        if (mdo == null)
        {
            return;
        }

        base.MdoToModel(mdo, model);

        model.Firstname = mdo.Firstname;
        model.Lastname = mdo.Lastname;
        model.InitialPasswort = mdo.InitialPwd;
        model.Deactivated = mdo.Deactivated;
        model.NrFailedLogins = mdo.BadPwCount;
        model.Login = mdo.Loginname;
        model.PwdHash = mdo.Hash;
        model.PwdSalt = mdo.Salt;
        model.Deleted = mdo.Deleted;
        model.Role = mdo.FKRoleId;
        model.PhoneNumber = mdo.Phonenumber;
        model.PrivateEmail = mdo.PrivateEmail;
        model.CompanyEmail = mdo.CompanyEmail;
        model.Address = mdo.Address;
        model.Zip = mdo.Zip;
        model.City = mdo.City;
        model.Country = mdo.Country;
        model.Locked = mdo.Locked;
    }

    /// <summary>
    /// This writes back the same set of fields MdoToModel reads, so a loaded model saved unchanged
    /// round-trips every mapped column.
    /// </summary>
    public override void ModelToMdo(IUser model, AdmUser mdo)
    {
        Logger.Debug("Base ModelToMdo: {model} => {mdo}", model, mdo);
        if (model == null)
        {
            return;
        }

        base.ModelToMdo(model, mdo);

        mdo.Firstname = model.Firstname;
        mdo.Lastname = model.Lastname;
        mdo.InitialPwd = model.InitialPasswort;
        mdo.BadPwCount = model.NrFailedLogins;
        mdo.Loginname = model.Login;
        mdo.Hash = model.PwdHash;
        mdo.Salt = model.PwdSalt;
        mdo.Deactivated = model.Deactivated;
        mdo.Deleted = model.Deleted;
        mdo.FKRoleId = model.Role;
        mdo.Phonenumber = model.PhoneNumber;
        mdo.PrivateEmail = model.PrivateEmail;
        mdo.CompanyEmail = model.CompanyEmail;
        mdo.Address = model.Address;
        mdo.Zip = model.Zip;
        mdo.City = model.City;
        mdo.Country = model.Country;
        mdo.Locked = model.Locked;
    }

    public override IUser New()
    {
        return new User();
    }

    protected DAL.API.IUserDao GetDao()
    {
        return (DAL.API.IUserDao)Dao;
    }

    /// <summary>
    /// The DAO looks the row up by login name in a read session, and the result goes through
    /// ToModel.
    /// </summary>
    public IUser Search(string userLogin)
    {
        Logger.Debug("Search for {type}: {userLogin}", typeof(IUser), userLogin);
        var mdo = GetDao().Find(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), userLogin);
        return ToModel(mdo);
    }

    public IUser Get(int key)
    {
        Logger.Debug("Get {type} by Id:{key}", typeof(IUser), key);
        return GetModel(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), key);
    }

    public List<IUser> GetAll()
    {
        Logger.Debug("Get all {model}", typeof(IUser));
        return GetModels(((IConnectionProviderDevExpress)ConnectionProvider).GetSession());
    }

    /// <summary>
    /// Unlike Get, this does not log. The session is taken before the task starts.
    /// </summary>
    public Task<IUser> GetAsync(int key, CancellationToken cancellationToken)
    {
        return GetModelAsync(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), key, cancellationToken);
    }

    public Task<List<IUser>> GetAllAsync(CancellationToken cancellationToken)
    {
        return GetModelsAsync(((IConnectionProviderDevExpress)ConnectionProvider).GetSession(), cancellationToken);
    }

    public void Save(IUser user)
    {
        Logger.Debug("Saving {type} {model}", typeof(IUser), user);
        Save(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(), user);
    }

    public void Delete(IUser user)
    {
        Logger.Debug("Deleting {type} {model}", typeof(IUser), user);
        Delete(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(), user);
    }

    /// <summary>
    /// The counter is incremented, and Locked is set once it reaches MAX_FAILED_LOGINS. With the
    /// default of 5, a user at 4 moves to 5 and becomes locked. The model is saved straight away,
    /// and this method never sets Locked back to false.
    /// </summary>
    public void FailedLogin(IUser user)
    {
        Logger.Debug("FailedLogin {type} {model}", typeof(IUser), user);
        user.NrFailedLogins++;
        if (user.NrFailedLogins >= MAX_FAILED_LOGINS)
        {
            user.Locked = true;
        }
        Save(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(), user);
    }

    /// <summary>
    /// Only the counter goes to zero before saving. Locked is left as it is, so a locked user stays
    /// locked after a reset here.
    /// </summary>
    public void ResetBadPwdCount(IUser user)
    {
        Logger.Debug("ResetBadPwdCount {type} {model}", typeof(IUser), user);
        user.NrFailedLogins = 0;
        Save(((IConnectionProviderDevExpress)ConnectionProvider).GetCurrentSession(), user);
    }
}
