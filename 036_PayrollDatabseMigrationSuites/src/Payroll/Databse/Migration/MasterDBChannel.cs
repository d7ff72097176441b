/*
 * Runs System.Version-keyed migration suites against the master database. Construction finds the
 * suite types by reflection and reads the current version from the first record of the version
 * service. It sets the target to the highest suite version, or to the current version when there
 * are no suites. The base pipeline calls UpDateVersion and UpDateAppDBVersion to record progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Commons.API.Model;
using DevExpress.Xpo;
using MigrationService.API;
using MigrationService.Impl;
using PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.ioc;
using IVersion = PayrollAdminBIZ.API.Model.IVersion;

namespace Payroll.Databse.Migration
{
    internal class MasterDBChannel : MigrationPipeline<Version>
    {
        #region Dao

        readonly IVersionService _versionService = Bootstrapper.GetInstance<IVersionService>();
        readonly SM2.BIZ.Dao.AppMasterDBVersionDao _appMasterDbVersionDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Dao.AppMasterDBVersionDao>();
        #endregion

        public MasterDBChannel(IDbServer server) : base(server, MasterDB.Database)
        {
            Init();
            // First throws if the version store is empty. Only the first record is read here, and
            // only that record is written in UpDateVersion.
            CurrentVersion = _versionService.GetAll().First().Version;
            // This overrides the value Init set, so with no suites TargetVersion equals
            // CurrentVersion instead of null.
            TargetVersion = Suites.Any() ? Suites.OrderByDescending(x => x.Version).First().Version : CurrentVersion;
        }

        void Init()
        {
            var baseclass = typeof(IMigrationTaskSuite<Version>);
            var alltypes = Assembly.GetExecutingAssembly().GetTypes().Where(p => baseclass.IsAssignableFrom(p));
            var types = alltypes.Where(t => !t.IsAbstract && !t.IsNestedPrivate).ToList();
            var suites = new List<IMigrationTaskSuite<Version>>(types.Count);
            types.ForEach(x =>
            {
                Logger.Debug("Adding Master DB Migration Suite " + x.FullName);
                var suite = (IMigrationTaskSuite<Version>)Activator.CreateInstance(x);
                suites.Add(suite);
            });
            Suites = suites.OrderBy(x => x.Version).ToList();
            // The constructor replaces this value. On an empty list, Max over a reference type
            // yields null rather than throwing.
            TargetVersion = Suites.Max(x => x.Version);


            // Class-based suites here implement IMasterExecutable, which keeps them apart from the
            // client channel's IClientExecutable types.
            var classbasedsuites = Assembly.GetExecutingAssembly().GetTypes().Where(p => typeof(IMasterExecutable).IsAssignableFrom(p)&&!p.IsAbstract&&!p.IsNestedPrivate).ToList();
            var classSuites = new List<ISqlExecutable>(alltypes.Count());

            classbasedsuites.ForEach(x =>
            {
                Logger.Debug("Adding Master DB class Migration Suite " + x.FullName);
                var suite = (ISqlExecutable)Activator.CreateInstance(x);
                classSuites.Add(suite);
            });
            ClassSuites = classSuites.ToList();
        }

        protected override string RenderVersion(Version version)
        {
            // Only two components are shown, e.g. 3.1.0 renders as "3.1". A null version renders
            // as null.
            return version?.ToString(2);
        }

        protected override bool IsCompatible(Version version, Version currentversion)
        {
            // Version comparison goes component by component, so 3.10 counts as newer than 3.9.
            return version > currentversion;
        }

        protected override void UpDateVersion(UnitOfWork uow, Version version)
        {
            // The unit of work is not used here; the new version is written through the version
            // service's own Save.
            var v = _versionService.GetAll().First();
            v.Version = version;
            _versionService.Save(v);
        }

        protected override void UpDateAppDBVersion(UnitOfWork uow, IMigrationTaskSuite<Version> suite)
        {
            // Unlike the client channel there is no version threshold, so every suite saves its
            // master DB mapping.
            _appMasterDbVersionDao.Save(uow, new AppMasterDbVersion
                {
                    Application = suite.AssemblyVersion,
                    MasterDB = suite.MasterDBVersion
                });

        }

        public override string ToString()
        {
            return "MasterDBChannel[Client:" + Client + ", Server: " + Server.Name + ", Version: " + RenderVersion(CurrentVersion) + "]";
        }
    }
}
