/*
 * Clears clear-text credential data from the master database one time only, using a stored
 * migration record named "cleanup-credentials" as the guard.
 */
using Commons.API.Service;
using Payroll.MigrationService.API;
using PayrollAdminBIZ.API.Service;
using SM2.BIZ.ioc;
using SM2.BIZ.Service;
using DevExpress.Xpo;
using NLog;

namespace Payroll.Database.Migration.Suites.MasterDB.Impl
{
    internal class CredentialsMigration : IMasterExecutable, ISqlExecutable
    {
        private const string _migrationKey = "cleanup-credentials";

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Both services are resolved from two separate containers at construction, so each
        /// container must be set up before this class is created.
        /// </summary>
        private readonly CredentialsService _credentialsService = Bootstrapper.GetInstance<CredentialsService>();
        private readonly IMigrationService _migrationService = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IMigrationService>();

        /// <summary>
        /// The unit of work goes unused; the flag is set and saved only after CleanupClearTextInfo
        /// returns, so if the cleanup throws, the next run tries it again.
        /// </summary>
        public void Execute(UnitOfWork uow)
        {
            Logger.Info("Start CredentialsMigration migration..");

            var migration = _migrationService.ByName(_migrationKey);

            if (migration.Executed)
            {
                Logger.Info("CredentialsMigration migration not required, has already been migrated");
                return;
            }

            _credentialsService.CleanupClearTextInfo();

            migration.Executed = true;
            _migrationService.Save(migration);

            Logger.Info("CredentialsMigration migration finished");
        }
    }
}
