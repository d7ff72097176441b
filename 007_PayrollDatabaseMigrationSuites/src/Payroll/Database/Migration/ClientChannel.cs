/*
 * Brings one client database up to date by finding, through reflection, every upgrade suite and
 * client executable in this assembly and then reading the database's current schema version from
 * `sal_version`. The constructor also stamps the running application's version into that table. It
 * then supplies the hooks that the shared `MigrationPipeline` uses: version comparison, rendering,
 * and recording of each reached schema version. Client schema versions are plain doubles, so
 * suites sort and compare numerically.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using Commons.API.Model;
using DevExpress.Xpo;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model.Xml;
using Version = SM2.BIZ.Version;

namespace Payroll.Database.Migration
{
    /// <summary>
    /// Migration channel for a single client catalog whose versions are doubles.
    /// </summary>
    internal class ClientChannel : MigrationPipeline<double>
    {
        private readonly Version _versionDao = Bootstrapper.GetInstance<Version>();
        private readonly AppDBVersionDao _appDbVersionDao = Bootstrapper.GetInstance<AppDBVersionDao>();
        private readonly AppMasterDBVersionDao _appMasterDbVersionDao = Bootstrapper.GetInstance<AppMasterDBVersionDao>();
        /// <summary>
        /// Version of the entry assembly, or null when there is no managed entry assembly; it is
        /// written as `AppVersion` and passed along with each saved schema version.
        /// </summary>
        private readonly System.Version _assemblyVersion;
        public ClientChannel(Client client, IDbServer server): base(server, client.Catalog)
        {
            // Suites and `TargetVersion` must be set up before the database is opened, so that
            // they exist even if the version query fails.
            Init();
            _assemblyVersion = Assembly.GetEntryAssembly()?.GetName().Version;
            using (SqlConnection cnn = new SqlConnection(GetConnectionString(client, server)))
            {
                cnn.Open();
                using (SqlCommand getVersion = new SqlCommand("select [DBVersion] from [sal_version]", cnn))
                {
                    var obj = getVersion.ExecuteScalar();
                    CurrentVersion = obj != DBNull.Value ? Convert.ToDouble(obj) : 0;
                }

                // Without an assembly version the `AppVersion` stamp is skipped, but
                // `CurrentVersion` is already set.
                if (_assemblyVersion == null)
                {
                    return;
                }
                using (SqlCommand updateVersion = new SqlCommand("update [sal_version] SET [AppVersion] = @appVersion", cnn))
                {
                    updateVersion.Parameters.AddWithValue("@appVersion", _assemblyVersion.ToString(4));
                    updateVersion.ExecuteNonQuery();
                }
            }
        }

        private string GetConnectionString(Client client, IDbServer server)
        {
            // Null server fields become empty strings, so the builder gets no null values.
            var b = new SqlConnectionStringBuilder
            {
                IntegratedSecurity = server.IntegratedSecurity,
                DataSource = server.Name ?? string.Empty,
                Password = server.DBPassword ?? string.Empty,
                UserID = server.DBUser ?? string.Empty,
                InitialCatalog = client.Catalog
            };
            return b.ConnectionString;
        }

        public override List<IMigrationTaskSuite<double>> ExecutableTaskSuites => base.ExecutableTaskSuites;

        private void Init()
        {
            Type suiteType = typeof(IMigrationTaskSuite<double>);
            var types = Assembly.GetExecutingAssembly().GetTypes().Where(p => suiteType.IsAssignableFrom(p));
            // The assignability check also matches the interface itself, which this filter drops
            // because interfaces count as abstract.
            var concreteTypes = types.Where(t => !t.IsAbstract && !t.IsNestedPrivate).ToList();
            List<IMigrationTaskSuite<double>> suites = new List<IMigrationTaskSuite<double>>(concreteTypes.Count());
            concreteTypes.ForEach(x =>
            {
                Logger.Debug($"Adding Migration Suite {x.FullName}");
                // Each suite needs a public parameterless constructor; otherwise `CreateInstance`
                // throws and construction of the channel fails.
                var instance = (IMigrationTaskSuite<double>)Activator.CreateInstance(x);
                suites.Add(instance);
            });
            // Ascending order lets suites run from oldest to newest; for example 6.02, 6.04 and
            // `double.MaxValue` give a target of 6.04.
            this.Suites = suites.OrderBy(x => x.Version).ToList();
            this.TargetVersion = this.Suites.Where(x => x.Version != double.MaxValue).Max(x => x.Version);
            var classTypes = Assembly.GetExecutingAssembly().GetTypes().Where(p => typeof(IClientExecutable).IsAssignableFrom(p) && !p.IsAbstract && !p.IsNestedPrivate).ToList();
            List<ISqlExecutable> classSuites = new List<ISqlExecutable>(types.Count());
            classTypes.ForEach(x =>
            {
                Logger.Debug($"Adding Master DB class Migration Suite {x.FullName}");
                var instance = (ISqlExecutable)Activator.CreateInstance(x);
                classSuites.Add(instance);
            });
            ClassSuites = classSuites.ToList();
        }

        protected override void UpDateVersion(UnitOfWork uow, double version)
        {
            // Zero, negative and `double.MaxValue` versions are never stored, so running such a
            // suite leaves `CurrentVersion` unchanged.
            if (version <= 0 || version == double.MaxValue)
            {

                return;
            }
            _versionDao.SaveDatabaseVersion(uow, version, _assemblyVersion);
            CurrentVersion = version;
        }

        protected override string RenderVersion(double version)
        {
            return version.ToString(CultureInfo.InvariantCulture);
        }

        protected override bool IsCompatible(double version, double currentversion)
        {
            // Strictly greater, so a suite equal to the stored version is not run again.
            return version > currentversion;
        }

        protected override void UpDateAppDBVersion(UnitOfWork uow, IMigrationTaskSuite<double> suite)
        {
            // Suites at or below 6.03 leave no application-version rows; for example 6.03 is
            // skipped and 6.04 saves both a client-DB row and a master-DB row.
            if (suite.Version <= 6.03 || suite.Version == double.MaxValue)
            {
                return;
            }
            _appDbVersionDao.Save(uow,
                new AppDbVersion() {Application = suite.AssemblyVersion, ClientDB = suite.Version});
            _appMasterDbVersionDao.Save(uow,
                new AppMasterDbVersion() {Application = suite.AssemblyVersion, MasterDB = suite.MasterDBVersion});
        }

        public override string ToString()
        {
            // Shows the version in invariant-culture form, so the decimal separator does not
            // depend on the machine's locale.
            return $"{nameof(ClientChannel)}[{nameof(Client)}:{Client}, {nameof(Server)}: {Server.Name}, {nameof(Version)}: {RenderVersion(CurrentVersion)}]";
        }
    }
}
