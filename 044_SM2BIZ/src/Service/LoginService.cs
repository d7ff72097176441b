using System;
using Commons.API.Service;
using Commons.DAL;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using SM2.BIZ.Model.Xml;
using AdminBootstrapper = PayrollAdminBIZ.IOC.Bootstrapper;

namespace SM2.BIZ.Service
{
    /// <summary>
    /// Anmeldung am Programm über die Master-Datenbank: dieselben Benutzer, Rollen, Mandantenrechte und dieselbe Sperre
    /// nach Fehlversuchen wie im Admin-Programm (024 IAuthenticationService).
    /// </summary>
    public class LoginService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Meldet den Benutzer der Anmeldedaten an der Master-Datenbank an. Gibt null zurück (mit der Meldung in
        /// <paramref name="errorMessage"/>), wenn die Master-Datenbank nicht erreichbar ist; sonst den Anmelde-Kontext,
        /// der bei falschem Login/Passwort oder gesperrtem Benutzer nicht autorisiert ist (AuthError).
        /// </summary>
        public IUserAuthContext LogOn(Credentials credentials, string masterConnectionString, out string errorMessage)
        {
            errorMessage = null;
            try
            {
                var connectionProvider = AdminBootstrapper.GetInstance<IConnectionProvider>();
                // 024's static service provider (the users the document control lists) keeps connections of its own.
                var serviceConnections = PayrollAdminBIZ.BIZ.Service.ServiceProvider.GetConnectionProvider();
                foreach (var provider in new[] { connectionProvider, serviceConnections })
                    provider.AddConnection(new ConnectionConfig
                    {
                        Database = Database.Master,
                        Assemblies = PayrollAdminBIZ.AssemblyProvider.Assemblies,
                        ConnectionString = masterConnectionString
                    });

                Logger.Debug("Authenticating " + credentials.PayrollLogin + "@" + credentials.MasterDatabase);
                var context = AdminBootstrapper.GetInstance<IAuthenticationService>().Authenticate(credentials.PayrollLogin, credentials.PayrollPassword);
                if (context.IsAuthorized)
                {
                    connectionProvider.CurrentUser = context.User;
                    serviceConnections.CurrentUser = context.User;
                    Bootstrapper().CurrentUser = context.User;
                }

                return context;
            }
            catch (Exception e)
            {
                Logger.Error(e, "Log on failed");
                errorMessage = e.Message;
                return null;
            }
        }

        /// <summary>
        /// Meldet den Benutzer der Sitzung ab: die Verbindungen kennen ihn nicht mehr, und Passwörter, die nicht
        /// gespeichert werden sollen, werden aus den gespeicherten Anmeldungen entfernt.
        /// </summary>
        public void LogOff()
        {
            Logger.Info("Log off " + SessionManager.Current?.User);
            AdminBootstrapper.GetInstance<IConnectionProvider>().CurrentUser = null;
            Bootstrapper().CurrentUser = null;
            ioc.Bootstrapper.GetInstance<CredentialsService>().CleanupClearTextInfo();
        }

        private static IConnectionProvider Bootstrapper() => ioc.Bootstrapper.GetInstance<IConnectionProvider>();
    }
}
