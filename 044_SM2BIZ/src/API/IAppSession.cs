namespace Commons.API
{
    /// <summary>
    /// The session of the running program as the UI parts see it: the logged-in user and the program's name, which
    /// name the user's folders for stored layouts, report inputs and export options (029 CommonsUI).
    /// Lives here because 025 Commons lacks it and SM2.BIZ.SessionManager implements it; it belongs in 025 Commons
    /// (namespace Commons.API), and moves there as one file.
    /// </summary>
    public interface IAppSession
    {
        /// <summary>Login of the session user.</summary>
        string User { get; }

        /// <summary>Name of the program (folder under the application data folder).</summary>
        string AppName { get; }
    }
}
