/*
 * Builds each payroll back-office service at most once, on first request, and wires it to the
 * other services it needs. Every service sits behind a static Lazy field whose factory calls the
 * public getters for its dependencies. Asking for one service therefore builds its whole
 * dependency chain on demand, and every consumer gets the same shared instance. The field order in
 * the file does not matter, because no factory runs until some getter reads .Value.
 */
using System;
using Commons.API.Service;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.DAL.Dao;

namespace PayrollAdminBIZ.BIZ.Service
{
    public class ServiceProvider
    {
        /// <summary>
        /// GetImportService pulls in the server info, connection and client services and the
        /// company service (the latter from the Bootstrapper, which builds its licence manager).
        /// Because each getter reads the same Lazy, ImportService and UserRoleClientService are
        /// handed one shared ClientService. A new dependency that leads
        /// back to a service still being built makes the recursive .Value call throw
        /// InvalidOperationException, so the dependency graph must stay acyclic.
        /// </summary>
        private static readonly Lazy<IImportService> ImportService = new Lazy<IImportService>(
            () => new ImportService(GetServerInfoService(), GetConnectionService(), GetClientService(), IOC.Bootstrapper.GetInstance<ICompanyService>()));
        /// <summary>
        /// This service is built with no arguments, so it does not share the connection provider
        /// that the DAO-backed services receive.
        /// </summary>
        private static readonly Lazy<IConnectionService> ConnectionService = new Lazy<IConnectionService>(
            () => new BIZ.Service.ConnectionService());
        private static readonly Lazy<IUserOptionsService> UserOptionsService = new Lazy<IUserOptionsService>(
             () => new BIZ.Service.UserOptionsService(GetConnectionProvider(), new UserOptionsDao()));
        private static readonly Lazy<IRolePermissionService> RolePermissionService = new Lazy<IRolePermissionService>(
            () => new BIZ.Service.RolePermissionService(GetPermissionService(), GetConnectionProvider(), new RolePermissionDao()));
        private static readonly Lazy<IPermissionService> PermissionService = new Lazy<IPermissionService>(
            () => new BIZ.Service.PermissionService(GetConnectionProvider(), new PermissionDao()));
        /// <summary>
        /// ClientService depends on the server info and connection services, so requesting clients
        /// first builds both of them.
        /// </summary>
        private static readonly Lazy<IClientService> ClientService = new Lazy<IClientService>(
            () => new BIZ.Service.ClientService(GetConnectionProvider(), GetServerInfoService(), GetConnectionService(), new ClientDao(), false));
        private static readonly Lazy<IDbServerService> ServerInfoService = new Lazy<IDbServerService>(
            () => new BIZ.Service.DbServerService(GetConnectionProvider(), new DbServerDao()));
        private static readonly Lazy<IRoleService> RoleService = new Lazy<IRoleService>(
            () => new BIZ.Service.RoleService(GetConnectionProvider(), new RoleDao()));
        private static readonly Lazy<IUserService> UserService = new Lazy<IUserService>(() => new BIZ.Service.UserService(GetConnectionProvider(), new UserDao()));
        private static readonly Lazy<IUserRoleClientService> UserRoleClientService = new Lazy<IUserRoleClientService>(
            () => new BIZ.Service.UserRoleClientService(GetRoleService(), GetUserService(), GetClientService(), GetConnectionProvider(), new UserRoleClientDao()));
        private static readonly Lazy<IAuthenticationService> AuthenticationService = new Lazy<IAuthenticationService>(
            () => new BIZ.Service.AuthenticationService(GetPasswordService(), GetUserService(), GetUserContextService()));
        /// <summary>
        /// PasswordService needs UserService. Import, authentication and master DB setup all get
        /// this same password service instance.
        /// </summary>
        private static readonly Lazy<IPasswordService> PwdService = new Lazy<IPasswordService>(() => new BIZ.Service.PasswordService(GetUserService()));
        private static readonly Lazy<IVersionService> VersionService = new Lazy<IVersionService> (() =>new BIZ.Service.VersionService(GetConnectionProvider(), new VersionDao()));
        /// <summary>
        /// MasterDBService builds the widest graph here, with nine dependencies. Its first use can
        /// build most of the services the provider offers.
        /// </summary>
        private static readonly Lazy<IMasterDBService> MasterDBService = new Lazy<IMasterDBService>(() => new BIZ.Service.MasterDBService(
            GetConnectionProvider(), GetRoleService(), GetUserService(), GetPermissionService(),
            GetPasswordService(), GetRolePermissionService(), GetDbTemplateService(), GetConnectionService(), GetUserOptionsService()));
        /// <summary>
        /// One connection provider is shared by every service that is handed a DAO. It is built
        /// from the assembly that declares ADM.DAL.Mdo.AdmUser.
        /// </summary>
        private static readonly Lazy<IConnectionProvider> ConnectionProvider = new Lazy<IConnectionProvider>(() => new Commons.DAL.ConnectionProvider(typeof(ADM.DAL.Mdo.AdmUser).Assembly));
        private static readonly Lazy<IDbTemplateService> DbTemplateService = new Lazy<IDbTemplateService>(() => new BIZ.Service.DbTemplateService(GetConnectionProvider(), new DbTemplateDao()));
        /// <summary>
        /// The user context service pulls in user, role, role permission, user/role/client and user
        /// options services. AuthenticationService depends on it, so the first authentication
        /// request builds all of them.
        /// </summary>
        private static readonly Lazy<IUserContextService> UserCtxService = new Lazy<IUserContextService>(
            () => new BIZ.Service.UserContextService(GetUserService(), GetRoleService(), GetRolePermissionService(), GetUserRoleClientService(), GetUserOptionsService()));
        private static readonly Lazy<ITemplateUpdateService> TemplateUpdateService = new Lazy<ITemplateUpdateService>(
            () => new BIZ.Service.TemplateUpdateService(GetServerInfoService(), GetDbTemplateService()));
        /// <summary>
        /// This factory creates its own DynFakDao and VersDataDao objects. They are separate from
        /// the ones given to DynFakService and VersDataService, so any state held inside a DAO is
        /// not shared between these services.
        /// </summary>
        private static readonly Lazy<IVersHistService> VersHistService = new Lazy<IVersHistService>(() => new BIZ.Service.VersHistService(GetConnectionProvider(), new VersHistDao(), new DynFakDao(), new DynAhvDao(), new VersDataDao()));
        private static readonly Lazy<IDynFakService> DynFakService = new Lazy<IDynFakService>(() => new BIZ.Service.DynFakService(GetConnectionProvider(), new DynFakDao()));
        private static readonly Lazy<IVersDataService> VersDataService = new Lazy<IVersDataService>(() => new BIZ.Service.VersDataService(GetConnectionProvider(), new VersDataDao()));
        /// <summary>
        /// FakService combines the version history, DynFak and VersData services. It receives the
        /// same instances that their public getters return.
        /// </summary>
        private static readonly Lazy<IFakService> FakService = new Lazy<IFakService>(() => new BIZ.Service.FakService(GetVersHistService(), GetDynFakService(), GetVersDataService()));
        private static readonly Lazy<IConfigService> ConfigService = new Lazy<IConfigService>(() => new BIZ.Service.ConfigService(GetConnectionProvider(), new ConfigDao()));
        
        /// <summary>
        /// Each getter returns Lazy.Value. The first call runs the factory under the default
        /// thread-safe mode, so concurrent callers wait and receive one instance. If a factory
        /// throws, the Lazy keeps that exception and rethrows it on every later call for the life
        /// of the process.
        /// </summary>
        public static ITemplateUpdateService GetTemplateUpdateService()
        {
            return TemplateUpdateService.Value;
        }
        
        public static IUserContextService GetUserContextService()
        {
            return UserCtxService.Value;
        }

        public static IImportService GetImportService()
        {
            return ImportService.Value;
        }
        
        public static IConnectionService GetConnectionService()
        {
            return ConnectionService.Value;
        }

        public static IDbTemplateService GetDbTemplateService()
        {
            return DbTemplateService.Value;
        }
        
        public static IUserOptionsService GetUserOptionsService()
        {
            return UserOptionsService.Value;
        }

        public static IRolePermissionService GetRolePermissionService()
        {
            return RolePermissionService.Value;
        }
        
        /// <summary>
        /// Any service that reaches .Value here fails if creating the connection provider fails,
        /// because the Lazy keeps the failure.
        /// </summary>
        public static IConnectionProvider GetConnectionProvider()
        {
            return ConnectionProvider.Value;
        }
        
        public static IMasterDBService GetMasterDBService()
        {
            return MasterDBService.Value;
        }
        
        public static IVersionService GetVersionService()
        {
            return VersionService.Value;
        }
        
        public static IClientService GetClientService()
        {
            return ClientService.Value;
        }
        public static IPermissionService GetPermissionService()
        {
            return PermissionService.Value;
        }
        public static IDbServerService GetServerInfoService()
        {
            return ServerInfoService.Value;
        }
        public static IRoleService GetRoleService()
        {
            return RoleService.Value;
        }
        public static IUserService GetUserService()
        {
            return UserService.Value;
        }
        public static IUserRoleClientService GetUserRoleClientService()
        {
            return UserRoleClientService.Value;
        }
        public static IAuthenticationService GetAuthenticationService()
        {
            return AuthenticationService.Value;
        }

        public static IPasswordService GetPasswordService()
        {
            return PwdService.Value;
        }
        
        public static IVersHistService GetVersHistService()
        {
            return VersHistService.Value;
        }
        public static IDynFakService GetDynFakService()
        {
            return DynFakService.Value;
        }
        public static IVersDataService GetVersDataService()
        {
            return VersDataService.Value;
        }
        public static IFakService GetFakService()
        {
            return FakService.Value;
        }
        public static IConfigService GetConfigService()
        {
            // Like the other getters, the config service is created the first time this is called
            // and reused after that.
            return ConfigService.Value;
        }
    }
}
