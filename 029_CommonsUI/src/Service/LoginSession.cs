using Commons.API;

namespace CommonsUI.Service
{
    /// <summary>
    /// Session of a user given only by login name (callers that pass a user name instead of the
    /// program's session object); the files go to the Payroll folder.
    /// </summary>
    public class LoginSession : IAppSession
    {
        public const string DefaultAppName = "Payroll";

        public LoginSession(string user)
        {
            User = user;
        }

        public string User { get; }

        public string AppName => DefaultAppName;
    }
}
