using System;
using System.Data;

namespace Commons.API.Service
{
    using Commons.API.Model;
    using Commons.DAL;
    using DevExpress.Xpo;

    /// <summary>
    /// Component to provide database connections.
    /// </summary>
    public interface IConnectionProvider : IConnectionProviderDevExpress, IConnectionProviderSqlClient, IDisposable
    {
        IUser CurrentUser { get; set; }

        /// <summary>
        /// Removes the connection
        /// </summary>
        /// <param name="database">The databse.</param>
        void RemoveConnection(Database database);

        void AddConnection(ConnectionConfig confign);

        string GetConnectionString(Database database);
    }

    /// <summary>
    /// Component to provide database connections.
    /// </summary>
    public interface IConnectionProviderDevExpress
    {
        Session GetSession(Database database);

        /// <summary>
        /// Creates a unit of work.
        /// </summary>
        UnitOfWork GetUnitOfWork(Database database);

        ISession GetCurrentSession(Database database);
    }

    /// <summary>
    /// Component to provide database connections.
    /// </summary>
    public interface IConnectionProviderSqlClient
    {
        IDbConnection GetDbConnection(Database database = Database.CLIENT);
    }
}
