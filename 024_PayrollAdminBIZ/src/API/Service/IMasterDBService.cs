/*
 * Creates, checks and deletes databases from SqlConnectionStringBuilder settings: a new master
 * database with a logging callback, a database from an empty one or from a template, and deletion
 * by connection string.
 */
using System;
using System.Data.SqlClient;

namespace PayrollAdminBIZ.API.Service
{
    public interface IMasterDBService
    {
        void CreateNew(SqlConnectionStringBuilder builder, Action<string> logAction);

        bool IsMasterDBAvailable(SqlConnectionStringBuilder builder, out String error);

        void NewDatabaseFromEmptyDB(SqlConnectionStringBuilder builder, string clientName);

        void NewDatabaseFromTemplate(SqlConnectionStringBuilder builder, string source, string target);

        void Delete(string connectionString);
    }
}
