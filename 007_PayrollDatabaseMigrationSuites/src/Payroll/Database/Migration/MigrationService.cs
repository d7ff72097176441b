/*
 * Upgrades the master database and each client database through one MigrationEngine, and
 * Initialize must run before any other member because they all read _engine. Initialize builds a
 * master channel that uses the configured master login and one channel per client that uses that
 * client's own server settings. Check and HandleError compare current and target versions and add
 * messages to Errors. GetMigrationActions wraps each channel in a labeled action, and Run executes
 * those actions in order and collects the error logs they return. The master action always comes
 * first, followed by the clients in the order they were passed to Initialize.
 */
using System.Collections.Generic;
using System.Globalization;
using System;
using System.Linq;
using Commons;
using NLog;
using Payroll.MigrationService;
using Payroll.MigrationService.API;
using PayrollAdminBIZ.API;
using PayrollAdminBIZ.BIZ.Model;
using SM2.BIZ;
using SM2.BIZ.Model.Xml;
using Client = SM2.BIZ.Model.Xml.Client;

namespace Payroll.Database.Migration
{
    public class MigrationService : IPrecondition
    {
        /// <summary>
        /// Lowest client version, as a double, that Check and DoesNotMeetMinDBVersionRequiremets
        /// accept: a client at 6.41 is rejected and one at 6.42 passes.
        /// </summary>
        public const double MinSupprtedVersion = 6.42;
        
        /// <summary>
        /// Resolved from the bootstrapper when the service is created; it is read only to put a
        /// DatabaseVersion into client failure messages.
        /// </summary>
        private readonly SM2.BIZ.Version _versionDao = SM2.BIZ.ioc.Bootstrapper.GetInstance<SM2.BIZ.Version>();
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private MigrationEngine _engine;
        
        /// <summary>
        /// Check and HandleError add to this list and nothing here clears it, so repeated calls
        /// pile up messages; it is separate from the list Run returns.
        /// </summary>
        public List<string> Errors { get; set; } = new List<string>();
        /// <summary>
        /// The master pipeline picks this up when its action runs, but client pipelines receive it
        /// while GetMigrationActions runs, so it must be set before the actions are collected.
        /// </summary>
        public Action<string> NotificationAction { get; set; }

        public void Initialize(string masterDb, List<Client> clients = null)
        {
            // With null or empty clients the log shows "-" and only the master channel is built.
            var clientNames = clients.IsNotNullOrEmpty() ? string.Join(",", clients.Select(x=>x.Name)) : "-"; 
            Logger.Info("Initializing MigrationEngine on "+ masterDb +" for clients: "+ clientNames);

            _engine = new MigrationEngine
            {
                MasterDBPipeline = new MasterDBChannel(new DbServer()
                {
                    Name = masterDb, DBUser = Config.MasterDB.Login, DBPassword = Config.MasterDB.PWD,
                    IntegratedSecurity = false
                })
            };
            if (clients.IsNotNullOrEmpty())
            {                
                // ConvertAll keeps the input order, which becomes the order in which clients are
                // migrated; the cast makes the list element type IMigrationPipeline<double>.
                _engine.ClientPipelines = clients.ConvertAll(client => (IMigrationPipeline<double>) new ClientChannel(client,
                    new DbServer()
                    {
                        Name = client.DBServer.Name, DBUser = client.DBServer.DBUser,
                        DBPassword = client.DBServer.DBPassword,
                        IntegratedSecurity = client.DBServer.IntegratedSecurity.GetValueOrDefault()
                    }));
            }
            Logger.Debug("Current MasterDB Version:" +_engine.MasterDBPipeline.CurrentVersion.ToString(2));
            foreach (var client in _engine.ClientPipelines)
            {
                // Client versions are doubles formatted with the invariant culture, so 6.42 is
                // logged as "6.42" even under a culture that uses a decimal comma.
                Logger.Debug("Current Client " +client.Client+  " Version:" + client.CurrentVersion.ToString(CultureInfo.InvariantCulture));                
            }
            Logger.Debug("MigrationEngine initialized");                    
        }

        /// <summary>
        /// Every action runs even after an earlier one has failed; the result is true only when no
        /// action returned an error log, and errors is never null.
        /// </summary>
        public bool Run(out List<IErrorLog> errors)
        {
            errors =  new List<IErrorLog>();
            foreach (var action in GetMigrationActions())
            {
                errors.AddRange(action.Action());
            }
            return errors.IsNullOrEmpty();
        }

        public List<ILabeledAction> GetMigrationActions()
        {
            Logger.Debug("Collecting  Migration actions");
            var labeledActions = new List<ILabeledAction>
            {
                new LabeledAction(string.Format(Properties.Resources.Master_Datenbank__0__wird_aktualisiert,  _engine.MasterDBPipeline.Server.Name), () =>
                {
                    
                    var res = new List<IErrorLog>();
                    // Assigned inside the lambda, so the action uses whatever NotificationAction
                    // holds at the moment it runs.
                    _engine.MasterDBPipeline.NotificationAction = NotificationAction;
                    // A failed Process yields exactly one ErrorLog, made of the resource text plus
                    // errorStr on a new line; success returns an empty list.
                    if (!_engine.MasterDBPipeline.Process(out string errorStr))
                    {
                        res.Add(new ErrorLog
                        {
                            Error = Properties.Resources.Master_Datenbank_Migration_ist_fehlgeschlagen__Datenbank_wurde_zurückgesetzt + Environment.NewLine + errorStr,
                            Source = Properties.Resources.Master_Datenbank
                        });
                    }

                    return res;
                })
            };
            // Since C# 5 each iteration has its own client variable, so every lambda below
            // processes its own pipeline and not the last one.
            foreach (var client in _engine.ClientPipelines)
            {
                client.NotificationAction = NotificationAction;
                labeledActions.Add(new LabeledAction(
                    string.Format(Properties.Resources.Client_Datenbank__0__wird_aktualisiert,
                        $"{client.Client}", client.TargetVersion.ToString(CultureInfo.InvariantCulture)), () =>
                    {
                        var res = new List<IErrorLog>();
                        if (!client.Process(out var errorStr))
                        {
                            // The version shown in the failure message is read from _versionDao
                            // when the failure happens, not from the client pipeline.
                            var ver = _versionDao.DatabaseVersion;
                            res.Add(new ErrorLog
                            {
                                Error = string.Format(Properties.Resources.Datenbank_Migration__0___1__ist_fehlgeschlagen__Datenbank_wurde_zurückgesetzt, client.Client, client.Server.Name, ver) + Environment.NewLine + errorStr,
                                Source = Properties.Resources.Datenbank,
                            });
                        }

                        return res;
                    }));
            }
            Logger.Debug("Migration actions collected");
            return labeledActions;
        }

        /// <summary>
        /// Stops at the first problem, so a single call adds at most one message to Errors. The
        /// checks run in this order: master newer than its target, any client below
        /// MinSupprtedVersion, any client newer than its target.
        /// </summary>
        public bool Check()
        {
            if (_engine.MasterDBPipeline.CurrentVersion > _engine.MasterDBPipeline.TargetVersion)
            {
                var master_Datenbank_Version__0__ist_grösser_als_die_Target_Datenbank_Version__1__ = 
                    string.Format(Properties.Resources.MigrationService_Check_Master_DB_Version__0__ist_grösser_als_die_Target_DB_Version__1__, _engine.MasterDBPipeline.CurrentVersion.ToString(3), _engine.MasterDBPipeline.TargetVersion.ToString(3));
                Logger.Fatal(master_Datenbank_Version__0__ist_grösser_als_die_Target_Datenbank_Version__1__);
                Errors.Add(master_Datenbank_Version__0__ist_grösser_als_die_Target_Datenbank_Version__1__);
                return false;
            }

            // The return inside the loop reports only the first match: with clients at 6.30 and
            // 6.10, only the 6.30 client gets a message.
            foreach (var client in _engine.ClientPipelines.Where(client => client.CurrentVersion < MinSupprtedVersion))
            {
                var err = string.Format(PayrollAdminBIZ.Properties.Resources.MigrationService_Check_Mandant__0__kann_nicht_migriert_werden__da_die_Version_inkompatibel_ist__Bitte_erst_auf_Version_3_1_0_migrieren, client.Client);
                Logger.Fatal(err);
                Errors.Add(err);
                return false;
            }

            // A client whose current version is 7.0 against a target of 6.9 fails here.
            foreach (var client in _engine.ClientPipelines.Where(client => client.CurrentVersion > client.TargetVersion))
            {
                var client_Datenbank__0__Version__1__ist_grösser_als_Target_Datenbank_Version__2__ = 
                    string.Format(Properties.Resources.MigrationService_Check_Client_DB__0__Version__1__ist_grösser_als_Target_DB_Version__2__, client.Client, client.CurrentVersion.ToString(CultureInfo.InvariantCulture), client.TargetVersion.ToString(CultureInfo.InvariantCulture));
                Logger.Fatal(client_Datenbank__0__Version__1__ist_grösser_als_Target_Datenbank_Version__2__);
                Errors.Add(client_Datenbank__0__Version__1__ist_grösser_als_Target_Datenbank_Version__2__);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Matches the catalog without regard to case; when no pipeline has that catalog, both out
        /// values are 0.
        /// </summary>
        public void ExpectedClientVersion(PayrollAdminBIZ.API.Model.IClient client, out double current, out double expected)
        {
            var clientPipeline = _engine.ClientPipelines.FirstOrDefault(x => 
                x.Client.Equals(client.Catalog, StringComparison.InvariantCultureIgnoreCase));
            expected = clientPipeline?.TargetVersion ?? 0d;
            current = clientPipeline?.CurrentVersion ?? 0d;
        }
        /// <summary>
        /// Unlike Check, this records the master mismatch and every client that is newer than its
        /// target without stopping early, skips the minimum-version test and returns nothing.
        /// </summary>
        public void HandleError()
        {
            if (_engine.MasterDBPipeline.CurrentVersion > _engine.MasterDBPipeline.TargetVersion)
            {
                Errors.Add(string.Format( Properties.Resources.Master_Datenbank_Version__0__1__ist_inkompatibel__Version__2___,
                    _engine.MasterDBPipeline.CurrentVersion.ToString(2), Environment.NewLine,
                    _engine.MasterDBPipeline.TargetVersion.ToString(2)));
            } 

            foreach (var client in _engine.ClientPipelines.Where(client => client.CurrentVersion > client.TargetVersion))
            {
                Errors.Add(string.Format(     Properties.Resources.Client_Datenbank__0__Version__1__2__ist_inkompatibel___Version__3___,
                    client.Client, client.CurrentVersion.ToString(CultureInfo.InvariantCulture), Environment.NewLine,
                    client.TargetVersion.ToString(CultureInfo.InvariantCulture)));
            }
        }

        /// <summary>
        /// Returns false with a message when no pipeline's Client equals the catalog exactly (a
        /// case-sensitive ==) or its version is below MinSupprtedVersion; otherwise it returns true
        /// and sets error to null. A catalog that was not passed to Initialize gives false, and the
        /// message names that catalog.
        /// </summary>
        public bool DoesNotMeetMinDBVersionRequiremets(Client clientToCheck, out string error) 
        {
            var clientPipeline = _engine.ClientPipelines.FirstOrDefault(x => x.Client == clientToCheck.Catalog);
            if (clientPipeline == null || clientPipeline.CurrentVersion < MinSupprtedVersion)
            {
                error = string.Format(PayrollAdminBIZ.Properties.Resources.MigrationService_Check_Mandant__0__kann_nicht_migriert_werden__da_die_Version_inkompatibel_ist__Bitte_erst_auf_Version_3_1_0_migrieren, clientPipeline?.Client ?? clientToCheck.Catalog);
                return false;
            }

            error = null;
            return true;
        }

    }


}
