/*
 * Coordinates a whole migration run. Initialize builds a MigrationEngine with one master database
 * pipeline and one client pipeline per given client. It must be called first, because every other
 * method reads _engine. GetMigrationActions wraps each pipeline's Process in a labeled action,
 * master first, and Run executes them in order while gathering error logs. Check, HandleError and
 * the version queries compare each pipeline's current version with its target and with
 * MinSupprtedVersion, and write messages to Errors.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Commons;
using MigrationService;
using MigrationService.API;
using NLog;
using PayrollAdminBIZ.API;
using PayrollAdminBIZ.API.Config;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.ioc;
using SM2.BIZ;
using SM2.BIZ.Model.Xml;
using Version = SM2.BIZ.Version;

namespace Payroll.Databse.Migration
{
    public class MigrationService : IPrecondition
    {
        readonly Version _versionDao=SM2.BIZ.ioc.Bootstrapper.GetInstance<Version>();
        static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Messages accumulate across Check and HandleError calls; nothing in this class clears the
        /// list.
        /// </summary>
        public List<string> Errors { get; set; } = new List<string>();
        /// <summary>
        /// Client databases below this version fail Check and DoesNotMeetMinDBVersionRequiremets:
        /// 6.40 fails, 6.42 passes.
        /// </summary>
        public const double MinSupprtedVersion = 6.42;
        private MigrationEngine _engine;

        public Action<string> NotificationAction { get; set; }

        public void Initialize(string masterDb, List<Client> clients = null)
        {
            // A null or empty client list is logged as "-", and ClientPipelines is not assigned in
            // that case.
            var clientinfo = clients.IsNotNullOrEmpty() ? string.Join(",", clients.Select(x => x.Name)) : "-";
            Logger.Info("Initializing MigrationEngine on " + masterDb + " for clients: " + clientinfo);
            _engine = new MigrationEngine
            {
                MasterDBPipeline = new MasterDBChannel(
                    new DbServer
                    {
                        Name = masterDb,
                        DBUser = MasterDB.Login,
                        DBPassword = MasterDB.PWD,
                        IntegratedSecurity = false
                    })
            };
            if (clients.IsNotNullOrEmpty())
            {
                // Each client gets a fresh DbServer copied from its own server settings, while the
                // master pipeline uses the fixed MasterDB login with SQL authentication. Each
                // ClientChannel opens a connection in its constructor, so a connection failure
                // there surfaces from Initialize.
                _engine.ClientPipelines = clients.ConvertAll<IMigrationPipeline<double>>(client => new ClientChannel(client,
                    new DbServer
                    {
                        Name = client.DBServer.Name,
                        DBUser = client.DBServer.DBUser,
                        DBPassword = client.DBServer.DBPassword,
                        IntegratedSecurity = client.DBServer.IntegratedSecurity,
                    }));
            }

            // ToString(2) logs only major.minor.
            Logger.Debug("Current MasterDB Version:" + _engine.MasterDBPipeline.CurrentVersion.ToString(2));
            foreach (var client in _engine.ClientPipelines)
            {
                Logger.Debug("Current Client " + client.Client + " Version:" + client.CurrentVersion.ToString(CultureInfo.InvariantCulture));
            }

            Logger.Debug("MigrationEngine initialized");
        }

        public bool Run(out List<IErrorLog> errors)
        {
            errors = new List<IErrorLog>();
            // Every action runs even after earlier failures, and errors only accumulate. The
            // result is true only when no action returned an error.
            foreach (var action in GetMigrationActions())
            {
                errors.AddRange(action.Action.Invoke());
            }
            return errors.IsNullOrEmpty();
        }

        public List<ILabeledAction> GetMigrationActions()
        {
            Logger.Debug("Collecting  Migration actions");
            var result = new List<ILabeledAction>
            {
                new LabeledAction(
                    string.Format(Properties.Resources.Master_Datenbank__0__wird_aktualisiert,
                        _engine.MasterDBPipeline.Server.Name), () =>
                {
                    var actionErrors = new List<IErrorLog>();
                    // The callback is assigned when the action runs, so a later change to
                    // NotificationAction still reaches the master pipeline. Client pipelines
                    // instead take it when the actions are collected below.
                    _engine.MasterDBPipeline.NotificationAction = NotificationAction;
                    if (!_engine.MasterDBPipeline.Process(out var err))
                    {
                        actionErrors.Add(new ErrorLog
                        {
                            Error = Properties.Resources.Master_Datenbank_Migration_ist_fehlgeschlagen__Datenbank_wurde_zurückgesetzt + Environment.NewLine + err,
                            Source = Properties.Resources.Master_Datenbank
                        });
                    }
                    return actionErrors;
                })
            };
            foreach (var client in _engine.ClientPipelines)
            {
                client.NotificationAction = NotificationAction;

                // The label format receives both the client and its target version in invariant
                // culture.
                result.Add(new LabeledAction(
                    string.Format(Properties.Resources.Client_Datenbank__0__wird_aktualisiert, client.Client,client.TargetVersion.ToString(CultureInfo.InvariantCulture)), () =>
                    {
                        var actionErrors = new List<IErrorLog>();
                        if (!client.Process(out var err))
                        {
                            // This version is read only after Process has failed, and it appears
                            // in the error message.
                            var currentVersion = _versionDao.DatabaseVersion;
                            actionErrors.Add(new ErrorLog
                            {
                                Error = string.Format(Properties.Resources.Datenbank_Migration__0___1__ist_fehlgeschlagen__Datenbank_wurde_zurückgesetzt, client.Client, client.Server.Name, currentVersion) + Environment.NewLine + err,
                                Source = Properties.Resources.Datenbank
                            });
                        }
                        return actionErrors;
                    }));
            };
            Logger.Debug("Migration actions collected");
            return result;
        }

        public bool Check()
        {
            // Checks run in a fixed order and stop at the first failure, adding one message. The
            // order is: master ahead of its target, then any client below the minimum, then any
            // client ahead of its target.
            if (_engine.MasterDBPipeline.CurrentVersion > _engine.MasterDBPipeline.TargetVersion)
            {
                var msg = string.Format(Properties.Resources.MigrationService_Check_Master_DB_Version__0__ist_grösser_als_die_Target_DB_Version__1__, _engine.MasterDBPipeline.CurrentVersion.ToString(3), _engine.MasterDBPipeline.TargetVersion.ToString(3));
                Logger.Fatal(msg);
                Errors.Add(msg);
                return false;
            }

            foreach (var client in _engine.ClientPipelines.Where(client => client.CurrentVersion < MinSupprtedVersion))
            {
                var msg = string.Format(PayrollAdminBIZ.Properties.Resources.MigrationService_Check_Mandant__0__kann_nicht_migriert_werden__da_die_Version_inkompatibel_ist__Bitte_erst_auf_Version_3_1_0_migrieren,client.Client);
                Logger.Fatal(msg);
                Errors.Add(msg);
                return false;
            }

            foreach (var client in _engine.ClientPipelines.Where(client => client.CurrentVersion > client.TargetVersion))
            {
                var msg = string.Format(Properties.Resources.MigrationService_Check_Client_DB__0__Version__1__ist_grösser_als_Target_DB_Version__2__, client.Client, client.CurrentVersion.ToString(CultureInfo.InvariantCulture), client.TargetVersion.ToString(CultureInfo.InvariantCulture));
                Logger.Fatal(msg);
                Errors.Add(msg);
                return false;
            }
            return true;
        }

        public void ExpectedClientVersion(IClient client,out double current, out double expected)
        {
            expected = 0;
            current = 0;
            // The catalog is matched ignoring case; when no pipeline matches, both outputs stay 0.
            var pipeline = _engine.ClientPipelines.FirstOrDefault(x=>x.Client.Equals(client.Catalog,StringComparison.InvariantCultureIgnoreCase));
            if (pipeline != null)
            {
                expected = pipeline.TargetVersion;
                current = pipeline.CurrentVersion;
            }
        }

        public void HandleError()
        {
            // Unlike Check, this adds a message for every master or client database that is ahead
            // of its target and does not stop early.
            if (_engine.MasterDBPipeline.CurrentVersion > _engine.MasterDBPipeline.TargetVersion)
            {
                Errors.Add(string.Format(Properties.Resources.Master_Datenbank_Version__0__1__ist_inkompatibel__Version__2___, _engine.MasterDBPipeline.CurrentVersion.ToString(2), Environment.NewLine, _engine.MasterDBPipeline.TargetVersion.ToString(2)));
            }

            foreach (var client in _engine.ClientPipelines.Where(client => client.CurrentVersion > client.TargetVersion))
            {
                Errors.Add(string.Format(Properties.Resources.Client_Datenbank__0__Version__1__2__ist_inkompatibel___Version__3___, client.Client, client.CurrentVersion.ToString(CultureInfo.InvariantCulture), Environment.NewLine, client.TargetVersion.ToString(CultureInfo.InvariantCulture)));
            }
        }

        public bool DoesNotMeetMinDBVersionRequiremets(Client clientToCheck, out string error)
        {
            // This lookup compares catalogs with ==, so it is case-sensitive, unlike
            // ExpectedClientVersion.
            var client = _engine.ClientPipelines.FirstOrDefault(x=>x.Client == clientToCheck.Catalog);
            // Returns false with an error when the client has no pipeline or is below
            // MinSupprtedVersion (e.g. 6.40). Otherwise it returns true with a null error.
            if (client == null||client.CurrentVersion<MinSupprtedVersion)
            {
                error =
                    string.Format(PayrollAdminBIZ.Properties.Resources.MigrationService_Check_Mandant__0__kann_nicht_migriert_werden__da_die_Version_inkompatibel_ist__Bitte_erst_auf_Version_3_1_0_migrieren, client?.Client ?? clientToCheck.Catalog);
                return false;
            }
            error = null;
            return true;
        }
    }
}
