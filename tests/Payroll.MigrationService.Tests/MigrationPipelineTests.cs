/*
 * Runs MigrationPipeline<double> directly on a newly created database. Channel sorts its suites,
 * holds the current version and writes the version into a db_version table that one of the suites
 * itself creates. Process is expected to skip suites not newer than the current version and run
 * the rest in order. It must stop at the first failing suite and leave the version of the last one
 * that succeeded. Progress messages go to NotificationAction.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using Commons.API.Model;
using Dapper;
using DevExpress.Xpo;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using Xunit;

namespace Payroll.MigrationService.Tests
{
    // Needs the SQL Server stand-in (.ci/run starts it; PAYROLL_SQL_SERVER names another instance).
    public class MigrationPipelineTests
    {
        /// <summary>
        /// One server name serves both the master connection that creates the database and the
        /// pipeline's own connections.
        /// </summary>
        private static readonly string ServerName = Environment.GetEnvironmentVariable("PAYROLL_SQL_SERVER") ?? "127.0.0.1,14330";

        /// <summary>
        /// Server description handed to the pipeline: SQL authentication with the sa login, with
        /// both connection string properties returning null.
        /// </summary>
        private class DbServer : IDbServer
        {
            public int? Id { get; set; }
            public DateTime CreatedOn { get; set; }
            public DateTime? UpdatedOn { get; set; }
            public int? CreatedBy { get; set; }
            public int? UpdatedBy { get; set; }
            public string Name { get; set; } = ServerName;
            public bool IntegratedSecurity { get; set; }
            public string DBUser { get; set; } = "sa";
            public string DBPassword { get; set; } = "Payroll.Sa1";
            public string ConnectionString => null;
            public string MaskedConnectionString => null;
            public bool? Check { get; set; }
        }

        private class Suite : MigrationTaskSuite<double>
        {
            /// <summary>
            /// The base class gets a renderer with two decimals, so version 1.2 is shown as '1.20'.
            /// </summary>
            public Suite(double version, string sql) : base(v => v.ToString("0.00"))
            {
                Version = version;
                // Each suite holds a single SQL task described as 'suite' plus its version.
                Tasks = new List<IMigrationTask> { new SqlMigrationTask(sql, "suite " + version) };
            }
        }

        // a client channel as the suites project builds them: versions recorded in a table of the database
        private class Channel : MigrationPipeline<double>
        {
            public Channel(string db, double current, params Suite[] suites) : base(new DbServer(), db)
            {
                CurrentVersion = current;
                // Suites are sorted by version whatever order the caller passes them in.
                Suites = suites.OrderBy(x => x.Version).Cast<IMigrationTaskSuite<double>>().ToList();
            }

            protected override string RenderVersion(double version) => version.ToString("0.00");
            /// <summary>
            /// Only suites strictly above the current version run, so with current 1.0 the 1.0
            /// suite that would create never_run is skipped.
            /// </summary>
            protected override bool IsCompatible(double version, double currentversion) => version > currentversion;
            /// <summary>
            /// Formats the version with the invariant culture so a culture with a decimal comma
            /// cannot break the SQL; the UPDATE needs db_version, which exists only after suite
            /// 1.1.
            /// </summary>
            protected override void UpDateVersion(UnitOfWork uow, double version) =>
                uow.ExecuteNonQuery($"UPDATE db_version SET version = {version.ToString(System.Globalization.CultureInfo.InvariantCulture)}");
            /// <summary>
            /// Left empty, so this channel keeps no per-suite history.
            /// </summary>
            protected override void UpDateAppDBVersion(UnitOfWork uow, IMigrationTaskSuite<double> suite) { }
        }

        [Fact]
        public void Process_RunsTheNewerSuitesInOrder_AndStopsWithTheVersionOfTheLastGoodOne()
        {
            var db = "mig_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var master = new SqlConnectionStringBuilder { DataSource = ServerName, InitialCatalog = "master", UserID = "sa", Password = "Payroll.Sa1" };
            using (var c = new SqlConnection(master.ConnectionString)) c.Execute($"CREATE DATABASE [{db}]");
            // Trace: 1.0 is skipped; 1.1 creates db_version and the version becomes 1.1; 1.2
            // creates sal_test with one row and the version becomes 1.2; 1.3 fails on a missing
            // table; 1.4 never runs.
            var channel = new Channel(db, 1.0,
                new Suite(1.0, "CREATE TABLE never_run (id int)"),
                new Suite(1.1, "CREATE TABLE db_version (version float); INSERT INTO db_version VALUES (1.0)"),
                new Suite(1.2, "CREATE TABLE sal_test (id int, name nvarchar(20)); INSERT INTO sal_test VALUES (1, '2024-01-31')"),
                new Suite(1.3, "INSERT INTO no_such_table VALUES (1)"),
                new Suite(1.4, "CREATE TABLE after_failure (id int)"));

            var progress = new List<string>();
            // Collects each progress message in order.
            channel.NotificationAction = progress.Add;

            Assert.False(channel.Process(out var error));
            Assert.False(string.IsNullOrEmpty(error));
            // Three messages are expected, one each for suites 1.1, 1.2 and 1.3, and the second
            // one names 1.2.
            Assert.Equal(3, progress.Count);
            Assert.Contains("1.2", progress[1]);

            using (var c = new SqlConnection(channel.ConnectionString))
            {
                Assert.Equal(1.2, c.ExecuteScalar<double>("SELECT version FROM db_version"));
                Assert.Equal(1, c.ExecuteScalar<int>("SELECT COUNT(*) FROM sal_test"));
                // Neither the skipped suite nor the suite after the failure may have created its
                // table.
                var tables = c.Query<string>("SELECT name FROM sys.tables").ToList();
                Assert.DoesNotContain("never_run", tables);
                Assert.DoesNotContain("after_failure", tables);
            }
        }
    }
}
