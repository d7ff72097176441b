/*
 * Brings the central master database up to date, with the same reflection-based discovery as the
 * client channel. Here suites are keyed by `System.Version` and the executables are the master
 * ones. The current version comes from the first record exposed by `IVersionService`, and each
 * reached version is written back to that same record. Every suite run also records its
 * application-to-master-DB version pair.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Commons.API.Model;
using DevExpress.Xpo;
using Payroll.MigrationService.API;
using Payroll.MigrationService.Impl;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using SM2.BIZ.Dao;
using Version = System.Version;

namespace Payroll.Database.Migration
{
    internal class MasterDBChannel: MigrationPipeline<Version>
    {
        private readonly IVersionService _versionService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IVersionService>();
        private readonly AppMasterDBVersionDao _appMasterDbVersionDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<AppMasterDBVersionDao>();
        /// <summary>
        /// The catalog name comes from the master-DB configuration, not from a client.
        /// </summary>
        public MasterDBChannel(IDbServer server): base(server, PayrollAdminBIZ.API.Config.MasterDB.Database)
        {
            Init();
            // `First()` throws when the version service returns no record, so the master database
            // needs at least one version row.
            CurrentVersion = _versionService.GetAll().First().Version;
            // This replaces the target that `Init` set; when there are no suites, the target
            // equals the current version, so nothing is newer.
            TargetVersion = Suites.Any() ? Suites.OrderByDescending(x => x.Version).First().Version : CurrentVersion;
        }

        private void Init()
        {
            Type suiteType = typeof(IMigrationTaskSuite<Version>);
            var types = Assembly.GetExecutingAssembly().GetTypes().Where(p => suiteType.IsAssignableFrom(p));
            var concreteTypes = types.Where(t => !t.IsAbstract && !t.IsNestedPrivate).ToList();
            List<IMigrationTaskSuite<Version>> suites = new List<IMigrationTaskSuite<Version>>(concreteTypes.Count());
            concreteTypes.ForEach(x => {
                Logger.Debug($"Adding Master DB Migration Suite {x.FullName}");
                var instance = (IMigrationTaskSuite<Version>)Activator.CreateInstance(x);
                suites.Add(instance);
            });
            this.Suites = suites.OrderBy(x => x.Version).ToList();
            // `Version` compares component by component, so 3.10 ranks above 3.9.
            this.TargetVersion = this.Suites.Max(x => x.Version);
            var classTypes = Assembly.GetExecutingAssembly().GetTypes().Where(p => typeof(IMasterExecutable).IsAssignableFrom(p) && !p.IsAbstract && !p.IsNestedPrivate).ToList();
            List<ISqlExecutable> classSuites = new List<ISqlExecutable>(types.Count());
            classTypes.ForEach(x => {
                Logger.Debug($"Adding Master DB class Migration Suite {x.FullName}");
                var instance = (ISqlExecutable) Activator.CreateInstance(x);
                classSuites.Add(instance);
            });
            ClassSuites = classSuites.ToList();
        }

        protected override string RenderVersion(Version version)
        {
            return version?.ToString(2);
        }

        protected override bool IsCompatible(Version version, Version currentversion)
        {
            // For example, a suite at 3.10 is newer than a database at 3.9, while a suite at 3.9
            // is not run again.
            return version > currentversion;
        }

        protected override void UpDateVersion(UnitOfWork uow, Version version)
        {
            // Reads the same first record that the constructor used, so the stored version and
            // `CurrentVersion` refer to one row.
            IVersion dbVersion = _versionService.GetAll().First();
            dbVersion.Version = version;
            _versionService.Save(dbVersion);
        }

        protected override void UpDateAppDBVersion(UnitOfWork uow, IMigrationTaskSuite<Version> suite)
        {
            // Unlike the client channel, this records every suite, with no version threshold.
            _appMasterDbVersionDao.Save(uow,
                new AppMasterDbVersion { Application = suite.AssemblyVersion, MasterDB = suite.MasterDBVersion });
        }

        public override string ToString()
        {
            return $"{nameof(MasterDBChannel)}[{nameof(Client)}:{Client}, {nameof(Server)}: {Server.Name}, {nameof(Version)}: {RenderVersion(CurrentVersion)}]";
        }
    }
}
