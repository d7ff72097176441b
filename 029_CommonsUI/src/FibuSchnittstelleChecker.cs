/*
 * Determines whether the accounting interface is off, active over REST or active over COM. For COM
 * it also connects, runs the client GUID migration when needed and confirms that the configured
 * client exists. Each outcome comes back as a status with a user-facing message, which is empty
 * when there is nothing to report. REST is reported as active without any connection attempt.
 */
using System;
using System.Linq;

using NLog;

using SM2.BIZ;
using SM2.BIZ.Fibu;
using SM2.BIZ.Fibu.API;
using SM2.BIZ.Fibu.Com;
using SM2.BIZ.Types;

using CommonsUI.Properties;

namespace CommonsUI
{
    /// <summary>
    /// Checks COM/REST Fibu-Schnittstelle
    /// </summary>
    public class FibuSchnittstelleChecker
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly FibuUtils _fibuUtils = new FibuUtils();

        public (FibuStatus, string) CheckFibuSchnittstelleAndDoGuidMigration()
        {
            // Every later decision reads this one options snapshot.
            var optionen = Optionen.Data(-1);

            Logger.Debug($"**** Obbenix Fibu Active: {optionen.ObbenixAktiv}");
            if (!optionen.ObbenixAktiv)
                return (FibuStatus.Hide, string.Empty);

            if (optionen.ObbenixConnType != (int)Optionen.FibuVerbindungTyp.COM_Client)
            {
                Logger.Debug("**** Obbenix Fibu REST Active");
                return (FibuStatus.ActiveREST, string.Empty);
            }

            Logger.Debug("**** Obbenix Fibu COM Active");
            var fibuService = FibuServiceProvider.GetFibuService(Optionen.FibuVerbindungTyp.COM_Client);
            var fibudirekt = fibuService.Connect(optionen.ObbenixIP, optionen.ObbenixLogin, optionen.ObbenixPW, optionen.ObbenixSSL);
            // Only the three listed errors return early. Any other error value falls through, so
            // the migration and the client lookup still run with this connection.
            if (fibudirekt.HasError)
            {
                Logger.Debug($"**** Obbenix Fibu Conection error:{fibudirekt.Error}:{fibudirekt.ErrorMessage}");
                switch (fibudirekt.Error.Value)
                {
                    case ConnectionError.FibuNichtInstalliert:
                        return (FibuStatus.ProcessError, Resources.FibuSchnittstelleChecker_FibuClientFehler + ":" + fibudirekt.ErrorMessage);
                    case ConnectionError.VersionsKonflikt:
                        return (FibuStatus.ColumnNotFound, Resources.FibuSchnittstelleChecker_CheckFibuSchnittstelleAndDoGuidMigration_Fibu_Client_Versionsfehler + ":" + fibudirekt.ErrorMessage);
                    case ConnectionError.FehlerInDerVerbindung:
                        return (FibuStatus.ProcessError, Resources.FibuSchnittstelleChecker_CheckFibuSchnittstelleAndDoGuidMigration_Verbindungsfehler + ":" + fibudirekt.ErrorMessage);
                }
            }

            // The migration uses the connection handle, so it must follow Connect, and it runs
            // before the client lookup.
            if (_fibuUtils.NeedGuidMigration())
            {
                Logger.Info("Starting Fibu Guid migration..");
                _fibuUtils.MigrateObbenixMandantenGuid(fibudirekt.Handle);
                Logger.Info("Fibu Guid migration finished");
            }

            try
            {
                var clients = fibuService.GetClients(false);
                // Clients without a GUID are skipped; the stored GUID must match exactly.
                var foundClient = clients.FirstOrDefault(x => x.GUID.HasValue && x.GUID.Value.Equals(optionen.PelriDorD));

                return foundClient == null
                    ? (FibuStatus.ColumnNotFound, string.Format(Resources.FibuSchnittstelleChecker_CheckFibuSchnittstelleAndDoGuidMigration_Fibu_Client_mit_GUID__0__nicht_gefunden, optionen.PelriDorD))
                    : (FibuStatus.ActiveCOM, string.Empty);
            }
            catch (Exception e)
            {
                // Failures while listing clients become an ERROR status that carries the exception
                // message and the inner exception message.
                return (FibuStatus.ProcessError, e.Message + " " + e.InnerException?.Message);
            }
        }
    }
}
