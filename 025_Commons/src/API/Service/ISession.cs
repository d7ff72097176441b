/*
 * An XPO Session bundled with the IUser it acts for, disposed as one; the Database enum selects
 * which of two databases a connection targets.
 */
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

    /// <summary>
    /// Every alias equals MASTER_DB (0) or CLIENT (1), so Payroll == CLIENT holds and the enum has
    /// two distinct values; Enum.ToString may return any alias.
    /// </summary>
    public enum Database
    {
        MASTER_DB,
        CLIENT,

        // Other names callers use for the same two databases.
        Master = MASTER_DB, MasterDB = MASTER_DB, Master_DB = MASTER_DB, PayrollAdmin = MASTER_DB, Adm = MASTER_DB,
        QstTarifService = MASTER_DB,
        Company = CLIENT, Main = CLIENT, Query = CLIENT, DOCUMENTS = CLIENT, Server = CLIENT, SqlServer = CLIENT,
        MSSql = CLIENT, ClientDB = CLIENT, Mandant = CLIENT, Payroll = CLIENT, POFF = CLIENT, LP = CLIENT,
        sqlClient = CLIENT, ManagementDb = CLIENT, PayrollDbMaster = CLIENT, ESKORTAL = CLIENT
    }
}
