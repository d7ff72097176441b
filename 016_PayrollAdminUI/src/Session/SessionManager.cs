/*
 * Holds one admin session in a static slot: NewSession fills it and refuses while a session still
 * exists, ClearSession empties it, and each runs the caller's callback after the change. The
 * session carries the auth context and the server, and reports the admin roles by comparing role
 * names.
 */
using System;
using PayrollAdminBIZ.API.Model;
using Commons.Exceptions;
using PayrollAdminUI.Model;
using NLog;

namespace PayrollAdminUI.Session
{
    public static class SessionManager
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public static void NewSession(IUserAuthContext context, ServerTreeNode server, Action afterSessionInit)
        {
            Logger.Debug($"Creating new session for {context.User}");
            // A session must be cleared before another one is created.
            if (Current != null)
                throw new ShouldNotHappenException("Before initializing a new session, the current one must be cleared");
            Current = new AdminSession()
            {
                UserAuthContext = context,
                Server = server
            };
            afterSessionInit();
        }

        public static void ClearSession(Action afterSessionClearing)
        {
            Logger.Debug($"Clearing ession for {Current.UserAuthContext.User}");
            Current = null;
            afterSessionClearing();
        }

        public static AdminSession Current { get; set; }
    }

    public class AdminSession
    {
        public IUserAuthContext UserAuthContext { get; set; }
        public ServerTreeNode Server { get; set; }

        /// <summary>
        /// Compares roles by name, not by object identity.
        /// </summary>
        public bool IsSysAdmin => UserAuthContext.Role.Name == StandardRoles.SysAdmin.Name;

        public bool IsAdmin => UserAuthContext.Role.Name == StandardRoles.Admin.Name;
    }
}
