/*
 * Runs double-versioned migration suites against one client database. Construction finds the suite
 * types by reflection and reads the client's current version from sal_version. It then stamps the
 * running application version into that table. The base pipeline applies the suites and calls back
 * into UpDateVersion and UpDateAppDBVersion to record progress. The target version is the highest
 * discovered suite version other than double.MaxValue.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using Commons.API.Model;
using DevExpress.Xpo;
using MigrationService.API;
using MigrationService.Impl;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.ioc;
using SM2.BIZ.Model.Xml;
using Version = SM2.BIZ.Version;

namespace Payroll.Databse.Migration
{
    /// <summary>
    /// The client's catalog is handed to the base as the pipeline's client identifier, which is
    /// what MigrationService later matches against a client's Catalog.
    /// </summary>
    internal class ClientChannel : MigrationPipeline<double>
    {
        #region Dao

        readonly Version _versionDao = Bootstrapper.GetInstance<Version>();
        readonly AppDBVersionDao _appDbVersionDao = Bootstrapper.GetInstance<AppDBVersionDao>();
        readonly AppMasterDBVersionDao _appMasterDbVersionDao = Bootstrapper.GetInstance<AppMasterDBVersionDao>();
        #endregion
        readonly System.Version _assemblyVersion;

        public ClientChannel(Client client,IDbServer server):base(server,client.Catalog)
        {
            Init();
            _assemblyVersion = Assembly.GetEntryAssembly()?.GetName().Version;
            using (var connection = new SqlConnection(GetConnectionString(client, server)))
            {
                connection.Open();

                using (var command = new SqlCommand("select [DBVersion] from [sal_version]", connection))
                {
                    var res = command.ExecuteScalar();
                    CurrentVersion = res != DBNull.Value ? Convert.ToDouble(res) : 0;
                }

                // With no entry assembly there is no version to stamp, so only the read above
                // happens.
                if (_assemblyVersion == null)
                    return;

                using (var command = new SqlCommand("update [sal_version]" + " SET [AppVersion] = @appVersion", connection))
                {
                    command.Parameters.AddWithValue("@appVersion", _assemblyVersion.ToString(4));
                    command.ExecuteNonQuery();
                }
            }          
        }

        private string GetConnectionString(Client client,IDbServer server)
        {
            return new SqlConnectionStringBuilder
            {
                IntegratedSecurity = server.IntegratedSecurity,
                DataSource = server.Name ?? string.Empty,
                Password = server.DBPassword ?? string.Empty,
                UserID = server.DBUser ?? string.Empty,
                InitialCatalog = client.Catalog
            }.ConnectionString;
        }

        public override List<IMigrationTaskSuite<double>> ExecutableTaskSuites => base.ExecutableTaskSuites;

        void Init()
        {
            // Every concrete type in this assembly that implements the double suite interface and
            // is not nested private is created with its parameterless constructor.
            var baseclass = typeof(IMigrationTaskSuite<double>);
            var alltypes = Assembly.GetExecutingAssembly().GetTypes().Where(p => baseclass.IsAssignableFrom(p));
            var types = alltypes.Where(t => !t.IsAbstract && !t.IsNestedPrivate).ToList();
            var suites = new List<IMigrationTaskSuite<double>>(types.Count);
            types.ForEach(x =>
            {
                Logger.Debug("Adding Migration Suite " + x.FullName);
                var suite = (IMigrationTaskSuite<double>)Activator.CreateInstance(x);
                suites.Add(suite);
            });
            // Suites are kept in ascending version order.
            Suites = suites.OrderBy(x => x.Version).ToList();
            // double.MaxValue suites are left out of the target, so suites 6.42, 6.5 and MaxValue
            // give TargetVersion 6.5. Max on doubles throws when nothing remains after the filter.
            TargetVersion = Suites.Where(x => x.Version != double.MaxValue)
                .Max(x => x.Version);

            // Class-based suites are the types implementing IClientExecutable, and each one is
            // cast to ISqlExecutable when it is created.
            var classbasedsuites = Assembly.GetExecutingAssembly().GetTypes().Where(p => typeof(IClientExecutable).IsAssignableFrom(p)&&!p.IsAbstract&&!p.IsNestedPrivate).ToList();
            var classSuites = new List<ISqlExecutable>(alltypes.Count());

            classbasedsuites.ForEach(x =>
            {
                Logger.Debug("Adding Master DB class Migration Suite " + x.FullName);
                var suite = (ISqlExecutable)Activator.CreateInstance(x);
                classSuites.Add(suite);
            });
            ClassSuites = classSuites.ToList();

        }


        protected override void UpDateVersion(UnitOfWork uow, double version)
        {
            // Zero, negative and double.MaxValue versions are never saved, and CurrentVersion
            // keeps its previous value for them.
            if (version <= 0 || version == double.MaxValue)
                return;
            _versionDao.SaveDatabaseVersion(uow, version, _assemblyVersion);
            CurrentVersion = version;
        }

        protected override string RenderVersion(double version)
        {
            // Invariant culture keeps the decimal point, so 6.5 renders as "6.5" whatever the
            // machine's locale.
            return version.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        protected override bool IsCompatible(double version, double currentversion)
        {
            // The comparison is strictly greater: with current version 6.5, a 6.5 suite is not
            // compatible but a 6.51 suite is.
            return version > currentversion;
        }

        protected override void UpDateAppDBVersion(UnitOfWork uow, IMigrationTaskSuite<double> suite)
        {
            // Suites at or below 6.03 and MaxValue suites record nothing. Every other suite saves
            // both a client DB mapping and a master DB mapping for its assembly version in the
            // same unit of work.
            if (suite.Version <= 6.03 || suite.Version == double.MaxValue)
                return;
            _appDbVersionDao.Save(uow,new AppDbVersion
                {
                    Application = suite.AssemblyVersion,
                    ClientDB = suite.Version
                });

            _appMasterDbVersionDao.Save(uow, new AppMasterDbVersion
                {
                    Application = suite.AssemblyVersion,
                    MasterDB = suite.MasterDBVersion
                });
            
        }

        public override string ToString()
        {
            return "ClientChannel[Client:" + Client + ", Server: " + Server.Name + ", Version: " + RenderVersion(CurrentVersion ) + "]";
        }
    }
}
