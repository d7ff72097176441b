/*
 * Brings the loaded client up to date after its checks passed (minimum version, migration check,
 * application version, licence): runs the migration actions of the master database and the client
 * database, one after the other, with a wait cursor on the main form. A failed action is reported
 * as one exception listing every error, which the main form treats as fatal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Commons;
using Commons.Exceptions;
using CommonsUI;
using NLog;
using Payroll.Database.Migration;

namespace SM2
{
    internal class AfterLoginIitializer
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly Form _owner;
        private readonly MigrationService _migrationService;

        public AfterLoginIitializer(Form owner, MigrationService migrationService)
        {
            _owner = owner;
            _migrationService = migrationService;
        }

        public void Process()
        {
            var errors = new List<IErrorLog>();
            using (new WaitCursor())
            {
                _migrationService.NotificationAction = message => Logger.Info(message);
                foreach (var action in _migrationService.GetMigrationActions())
                {
                    Logger.Info(action.Info);
                    errors.AddRange(action.Action());
                }
            }

            if (errors.Count > 0)
            {
                throw new ManagedException(string.Join(Environment.NewLine, errors.Select(x => x.Source + ": " + x.Error)));
            }
        }
    }
}
