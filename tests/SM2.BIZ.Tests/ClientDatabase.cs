using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using SM2.BIZ.Connection;
using SM2.BIZ.Model.Xml;
using Xunit;

// The tests share the client connection of the business layer (XPO's default data layer): one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SM2.BIZ.Tests
{
    // A new client database made by the client schema script of the migration suites on the SQL Server stand-in
    // (.ci/run starts it; PAYROLL_SQL_SERVER names another instance), connected as the main program connects a client
    // (ConnectionFactory.Build). Test classes take it as a class fixture and add their rows with Execute.
    public class ClientDatabase : IDisposable
    {
        public static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        public readonly string Catalog = "SM2BIZ_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public ClientDatabase()
        {
            Execute(null, $"CREATE DATABASE [{Catalog}]");
            string script;
            using (var stream = typeof(global::Payroll.Database.Migration.MigrationService).Assembly.GetManifestResourceStream("Payroll.Database.Migration.Client_Schema.sql"))
            using (var reader = new StreamReader(stream))
                script = reader.ReadToEnd();
            foreach (var batch in Regex.Split(script, @"^\s*GO\s*$", RegexOptions.Multiline).Where(b => b.Trim().Length > 0))
                Execute(Catalog, batch);
            Client = new Client
            {
                Name = Catalog, Catalog = Catalog,
                DBServer = new Server { Name = Server, DBUser = "sa", DBPassword = "Payroll.Sa1", IntegratedSecurity = false }
            };
            ConnectionFactory.Build(Client);
        }

        public Client Client { get; }

        /// <summary>Runs SQL on this client database (or on the server when catalog is null) and returns the first value.</summary>
        public object Execute(string sql, params SqlParameter[] parameters) => Execute(Catalog, sql, parameters);

        private static object Execute(string catalog, string sql, params SqlParameter[] parameters)
        {
            var builder = new SqlConnectionStringBuilder { DataSource = Server, UserID = "sa", Password = "Payroll.Sa1", InitialCatalog = catalog ?? string.Empty };
            using (var connection = new SqlConnection(builder.ConnectionString))
            {
                connection.Open();
                var command = new SqlCommand(sql, connection);
                command.Parameters.AddRange(parameters);
                return command.ExecuteScalar();
            }
        }

        public void Dispose()
        {
            ConnectionFactory.Dispose();
            Execute(null, $"DROP DATABASE [{Catalog}]");
        }
    }
}
