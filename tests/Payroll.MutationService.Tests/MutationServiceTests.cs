/*
 * Saves mutations in a fresh database through an IMutationService built from its StructureMap
 * registry, then applies a due mutation whose command type nothing can resolve. Each test instance
 * creates its own database and points a ConnectionProvider at it with automatic schema creation.
 * The provider is disposed afterwards.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Commons.API.Service;
using Commons.DAL;
using DevExpress.Xpo.DB;
using Payroll.MutationService.API.Service;
using Payroll.MutationService.IOC;
using StructureMap;
using Xunit;

namespace Payroll.MutationService.Tests
{
    // Needs the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance).
    public class MutationServiceTests : IDisposable
    {
        private static readonly string Server = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";
        private readonly ConnectionProvider _provider;
        private readonly IMutationService _service;

        /// <summary>
        /// Records only whether Handle ran, and carries the same command type as the saved
        /// mutations.
        /// </summary>
        private class Handler : ICommandHandler
        {
            public bool Called;
            public string CommandType => "Unknown.Command";
            public void Handle(ICommand command) => Called = true;
        }

        private static string ConnectionString(string db) =>
            new SqlConnectionStringBuilder { DataSource = Server, InitialCatalog = db, UserID = "sa", Password = "Payroll.Sa1" }.ConnectionString;

        public MutationServiceTests()
        {
            // Eight hex characters of a GUID give each test instance its own database.
            var db = "mut_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var c = new SqlConnection(ConnectionString("master")))
            {
                c.Open();
                new SqlCommand($"CREATE DATABASE [{db}]", c).ExecuteNonQuery();
            }
            var registry = new MutationServiceRegistry();
            _provider = new ConnectionProvider(typeof(MutationServiceRegistry).Assembly);
            // DatabaseAndSchema lets XPO create the tables on first use, so no schema script is
            // needed.
            _provider.AddConnection(new ConnectionConfig { Database = Database.Server, ConnectionString = ConnectionString(db), AutoCreateOption = AutoCreateOption.DatabaseAndSchema });
            // The container resolves the service from the registry but with the provider above,
            // which points it at the new database.
            _service = new Container(c =>
            {
                c.AddRegistry(registry);
                c.For<IConnectionProvider>().Use(_provider);
            }).GetInstance<IMutationService>();
        }

        public void Dispose() => _provider.Dispose();

        /// <summary>
        /// Saves a mutation with the given date and type and '{}' as command text.
        /// </summary>
        private void Add(DateTime date, string type)
        {
            var mutation = _service.New();
            mutation.Date = date;
            mutation.CommandType = type;
            mutation.CommandText = "{}";
            mutation.Note = "Adresse";
            _service.Save(mutation);
        }

        [Fact]
        public void DueMutation_WhoseCommandCannotBeResolved_IsRecordedAsFailedAndNoLongerDue()
        {
            // One mutation dated yesterday and one ten days ahead, so only the first is due now.
            Add(DateTime.Today.AddDays(-1), "Unknown.Command");
            Add(DateTime.Today.AddDays(10), "Unknown.Command");
            var handler = new Handler();

            var due = _service.GetByDate(DateTime.Now);
            Assert.Single(due);
            // Even with a handler of the matching type, the stored command is expected not to
            // reach it; the mutation must instead be marked executed and failed, with a failure
            // text naming the type.
            _service.ApplyMutation(handler, due[0], 5);

            Assert.False(handler.Called);
            var applied = _service.GetAll().Single(x => x.Id == due[0].Id);
            Assert.True(applied.Executed);
            Assert.False(applied.IsSucceeded);
            Assert.Contains("Unknown.Command", applied.Failure);
            // Once executed, the mutation drops out of the due list.
            Assert.Empty(_service.GetByDate(DateTime.Now));
        }
    }
}
