using Commons.API.Model;
using DevExpress.Xpo;
using System;

namespace Commons.API.Service
{
    public interface ISession : IDisposable
    {
        Session Session { get; }

        IUser User { get; }
    }

    public enum Database
    {
        MASTER_DB,
        CLIENT
    }
}
