/*
 * Builds the StructureMap container for the business layer only when it is first needed and
 * resolves all lookups through it. The first GetInstance call runs Configure, which applies the
 * DAO and service registries defined here and three registries from other libraries. DaoRegistry
 * and ServicesRegistry map each interface to an implementation, mostly as singletons. The
 * container and the _isConfigured flag are static and shared by every caller. Dispose resets both,
 * so the next lookup builds and registers a new container.
 */
using NLog;
using PayrollAdminBIZ.DAL.API;
using PayrollAdminBIZ.BIZ.Service;
using PayrollAdminBIZ.DAL.Dao;
using StructureMap;
using System;
using Commons.API.Service;
using Commons.Service.Notifications;
using PayrollAdminBIZ.API.Service;
using Commons.Service;
using Commons.API.DAL;
using Commons.Service.ReleaseNotes;
using Payroll.QstTarifService.IOC;
using Payroll.LicenseService.IOC;

namespace PayrollAdminBIZ.IOC
{
    public static class Bootstrapper
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Created by Configure and set back to null by Dispose.
        /// </summary>
        private static Container _container;

        /// <summary>
        /// GetInstance reads this flag to decide whether Configure must run first.
        /// </summary>
        private static bool _isConfigured;

        private static void Configure()
        {
            Logger.Info("Start configuring IOC for BIZ layer..");
            // An existing container is reused, so a repeated Configure adds the registries to the
            // same instance.
            if (_container == null) _container = new Container();
            // The registry constructors run during this call, so any exception they rethrow comes
            // out of the first GetInstance.
            _container.Configure(c =>
            {
                c.AddRegistry<DaoRegistry>();
                c.AddRegistry<ServicesRegistry>();
                c.AddRegistry<UpdateService.Ioc.UpdateServiceRegistry>();
                c.AddRegistry<QstTarifServiceRegistry>();
                c.AddRegistry<LicenseServiceRegistry>();
            });
            // Set only after every registry has been applied, so if one throws, the next
            // GetInstance runs Configure again.
            _isConfigured = true;
            Logger.Info("IOC configuration finished");
        }

        /// <summary>
        /// TryGetInstance returns null when T is not registered; that case is turned into an
        /// exception naming the type, so the caller gets an error rather than a null.
        /// </summary>
        public static T GetInstance<T>()
        {
            if (!_isConfigured)
                Configure();
            var instance = _container.TryGetInstance<T>();
            if (instance == null)
                throw new Exception(string.Format("No type {0} found in IOC container", typeof(T)));
            return instance;
        }

        /// <summary>
        /// Clears the flag and drops the container, so the next GetInstance creates a new Container
        /// and registers everything again.
        /// </summary>
        public static void Dispose()
        {
            _isConfigured = false;
            _container.Dispose();
            _container = null;
        }
    }

    /// <summary>
    /// Maps each DAO interface to its implementation as a singleton, so every service that resolves
    /// a DAO shares one instance per container.
    /// </summary>
    internal class DaoRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public DaoRegistry()
        {
            Logger.Debug("Scanning Daos");
            try
            {
                For<IClientDao>().Singleton().Use<ClientDao>();
                For<IConfigDao>().Singleton().Use<ConfigDao>();
                For<ICompanyDao>().Singleton().Use<CompanyDao>();
                For<IDbServerDao>().Singleton().Use<DbServerDao>();
                For<IDbTemplateDao>().Singleton().Use<DbTemplateDao>();
                For<IDynFakDao>().Singleton().Use<DynFakDao>();
                For<IDynAhvDao>().Singleton().Use<DynAhvDao>();
                For<IPermissionDao>().Singleton().Use<PermissionDao>();
                For<IRoleDao>().Singleton().Use<RoleDao>();
                For<IRolePermissionDao>().Singleton().Use<RolePermissionDao>();
                For<IUserDao>().Singleton().Use<UserDao>();
                For<IUserOptionsDao>().Singleton().Use<UserOptionsDao>();
                For<IUserRoleClientDao>().Singleton().Use<UserRoleClientDao>();
                For<IVersDataDao>().Singleton().Use<VersDataDao>();
                For<IVersHistDao>().Singleton().Use<VersHistDao>();
                For<IVersionDao>().Singleton().Use<VersionDao>();
                For<IMigrationDao>().Singleton().Use<MigrationDao>();
            }
            catch (Exception e)
            {
                // Logged as fatal and rethrown unchanged, so container setup fails with the
                // original exception.
                Logger.Fatal(e);
                throw;
            }

            Logger.Debug("Daos successfully scanned");
        }
    }

    /// <summary>
    /// Registers the service layer; all of it is singleton except CompanyService and
    /// AppInfoService.
    /// </summary>
    internal class ServicesRegistry : Registry
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        public ServicesRegistry()
        {
            Logger.Debug("Scanning Services");
            try
            {
                // ConnectionProvider comes from this factory lambda instead of the container
                // choosing a constructor; it still runs only once because it is a singleton.
                For<IConnectionProvider>().Singleton().Use(() => new Commons.DAL.ConnectionProvider());
                For<INotificationsService>().Singleton().Use<NotificationsService>();

                For<IUserContextService>().Singleton().Use<UserContextService>();
                For<IImportService>().Singleton().Use<ImportService>();
                For<IConnectionService>().Singleton().Use<ConnectionService>();
                For<IUserOptionsService>().Singleton().Use<UserOptionsService>();
                For<IRolePermissionService>().Singleton().Use<RolePermissionService>();
                For<IPermissionService>().Singleton().Use<PermissionService>();
                For<IClientService>().Singleton().Use<ClientService>();
                For<IDbServerService>().Singleton().Use<DbServerService>();
                For<IRoleService>().Singleton().Use<RoleService>();
                For<IUserService>().Singleton().Use<UserService>();
                For<IUserRoleClientService>().Singleton().Use<UserRoleClientService>();
                For<IAuthenticationService>().Singleton().Use<AuthenticationService>();
                For<IPasswordService>().Singleton().Use<PasswordService>();
                For<IVersionService>().Singleton().Use<VersionService>();
                For<IMasterDBService>().Singleton().Use<MasterDBService>();
                For<IDbTemplateService>().Singleton().Use<DbTemplateService>();
                For<IVersHistService>().Singleton().Use<VersHistService>();
                For<IDynFakService>().Singleton().Use<DynFakService>();
                For<IDynAhvService>().Singleton().Use<DynAhvService>();
                For<IVersDataService>().Singleton().Use<VersDataService>();
                For<IFakService>().Singleton().Use<FakService>();
                For<IConfigService>().Singleton().Use<ConfigService>();
                For<ITemplateUpdateService>().Singleton().Use<TemplateUpdateService>();
                For<IMigrationService>().Singleton().Use<MigrationService>();
                For<IDbMaintenanceService>().Singleton().Use<DbMaintenanceService>();

                // Transient: each resolution creates a new CompanyService.
                For<ICompanyService>().Transient().Use<CompanyService>();
                // No lifecycle is given here, so the container's default lifecycle applies.
                For<IAppInfoService>().Use<AppInfoService>();
                For<IReleaseNotesService>().Singleton().Use<ReleaseNotesService>();
            }
            catch (Exception e)
            {
                // Logged as fatal and rethrown, so Configure fails with this exception.
                Logger.Fatal(e);
                throw;
            }

            Logger.Debug("Services successfully scanned");
        }
    }
}
