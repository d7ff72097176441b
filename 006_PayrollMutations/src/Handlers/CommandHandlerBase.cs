/*
 * Shared base for typed command handlers: the untyped Handle(ICommand) entry point checks the
 * command's type, then runs the subclass's typed Handle and then PostProcess against one XPO
 * session. Both steps receive the same context dictionary, which lives as long as the handler
 * instance and is exposed read-only through Context. If a subclass has set Session, that session
 * is used and left open; otherwise a new one is opened and disposed after post-processing.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Commons.API.Service;
using DevExpress.Xpo;
using NLog;
using SM2.BIZ.Connection;
using SM2.BIZ.Properties;

namespace Payroll.Mutations.Handlers
{
    public abstract class CommandHandlerBase<T> : ICommandHandler where T : ICommand
    {
        #region Private Fields

        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly Dictionary<string, object> _context = new Dictionary<string, object>();
        private readonly Session _session;

        #endregion Private Fields

        #region Public Properties

        /// <summary>
        /// The full runtime type name of the concrete handler, which CommandHandlerProvider uses as
        /// its lookup key.
        /// </summary>
        public string CommandType => GetType().ToString();
        /// <summary>
        /// Wraps the live dictionary, so it shows later additions but cannot be changed through
        /// this view.
        /// </summary>
        public ReadOnlyDictionary<string, object> Context => new ReadOnlyDictionary<string, object>(_context);

        #endregion Public Properties

        #region Protected Properties

        protected Session Session { get; set; }

        #endregion Protected Properties

        #region Protected Methods

        protected virtual void PostProcess(Dictionary<string, object> context, Session session)
        {
        }

        #endregion Protected Methods

        #region Public Methods

        protected abstract void Handle(T command, Dictionary<string, object> context, Session session);

        public void Handle(ICommand command)
        {
            Logger.Debug($"Start handling command of type {command.GetType()}");
            // A command of any other type raises an exception naming both the actual and the
            // expected type before any session is opened.
            T cmd = command is T
                ? (T)command
                : throw new Exception(
                    string.Format(Resources.CommandHandlerBase_Handle_Ungültige_Klasse__0___erwartet___1_, command.GetType(),
                        typeof(T)));
            Logger.Debug($"Handling command of type {command.GetType()}");
            if (Session != null)
            {
                Handle(cmd, _context, Session);
                Logger.Debug($"Post-processing {command.GetType()}");
                PostProcess(_context, Session);
            }
            else
            {
                using (Session session = ConnectionFactory.GetSession())
                {
                    Handle(cmd, _context, session);
                    Logger.Debug($"Post-processing {command.GetType()}");
                    PostProcess(_context, session);
                }
            }
        }

        #endregion Public Methods
    }
}
