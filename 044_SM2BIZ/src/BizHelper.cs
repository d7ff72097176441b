using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo;
using NLog;

namespace SM2.BIZ
{
    /// <summary>
    /// Hilfen für Transaktionen auf der Mandanten-Datenbank.
    /// </summary>
    public static class BizHelper
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Führt <paramref name="action"/> in einer eigenen Unit of Work auf der Mandanten-Datenbank aus und schreibt ihre
        /// Änderungen am Ende in einer Transaktion. Bei einem Fehler wird nichts geschrieben, <paramref name="onFailed"/>
        /// erhält den Fehler, und mit <paramref name="rethrow"/> wird er weitergeworfen.
        /// </summary>
        public static void ExecuteInOneSeparateTransaction(Action<UnitOfWork> action, Action<Exception> onFailed = null, bool rethrow = false)
        {
            try
            {
                using (var uow = new UnitOfWork(XpoDefault.DataLayer))
                {
                    action(uow);
                    uow.CommitChanges();
                }
            }
            catch (Exception e)
            {
                Fail(e, onFailed, rethrow);
            }
        }

        /// <summary>
        /// Führt <paramref name="action"/> in einer Transaktion der Standard-Session aus: alle ihre Änderungen werden
        /// zusammen geschrieben oder bei einem Fehler verworfen.
        /// </summary>
        public static void ExecuteInOneTransaction(Action action, Action<Exception> onFailed = null, bool rethrow = false)
        {
            var session = XpoDefault.Session;
            var own = !session.InTransaction;
            try
            {
                if (own)
                    session.BeginTransaction();
                action();
                if (own)
                    session.CommitTransaction();
            }
            catch (Exception e)
            {
                if (own && session.InTransaction)
                    session.RollbackTransaction();
                Fail(e, onFailed, rethrow);
            }
        }

        /// <summary>Die Einträge untereinander, einer je Zeile.</summary>
        public static string ToString<T>(IEnumerable<T> items)
        {
            return string.Join(Environment.NewLine, items.Select(x => x?.ToString()));
        }

        private static void Fail(Exception e, Action<Exception> onFailed, bool rethrow)
        {
            Logger.Error(e, "Transaction failed");
            onFailed?.Invoke(e);
            if (rethrow)
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e).Throw();
        }
    }
}
