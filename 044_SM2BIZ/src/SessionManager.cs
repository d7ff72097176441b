using System;
using Commons.API;
using SM2.BIZ.Model.Xml;

namespace SM2.BIZ
{
    /// <summary>
    /// Der angemeldete Benutzer einer Sitzung.
    /// </summary>
    public partial class LoggedInUser
    {
        public LoggedInUser(string loginname)
        {
            Loginname = loginname;
        }

        public string Loginname { get; }

        public string User => Loginname;

    }

    /// <summary>
    /// Sitzung des angemeldeten Benutzers; nach der Anmeldung über <see cref="Current"/> von überall erreichbar.
    /// </summary>
    public class SessionManager : IAppSession
    {
        private SessionManager(string appName, Credentials credentials)
        {
            AppName = appName;
            Credentials = credentials;
            LoggedInUser = new LoggedInUser(credentials?.PayrollLogin);
        }

        public static SessionManager Current { get; private set; }

        public string AppName { get; }

        public Credentials Credentials { get; }

        public LoggedInUser LoggedInUser { get; }

        public string User => LoggedInUser.Loginname;

        /// <summary>
        /// Eröffnet die Sitzung für die Anmeldedaten und meldet sie danach <paramref name="sessionStarted"/>.
        /// </summary>
        public static void NewSession(string appName, Credentials credentials, Action<SessionManager> sessionStarted = null)
        {
            Current = new SessionManager(appName, credentials);
            sessionStarted?.Invoke(Current);
        }

        public override string ToString() => User;
    }
}
