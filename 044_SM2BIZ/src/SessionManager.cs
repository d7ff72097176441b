using System;
using System.Collections.Generic;
using System.Linq;
using Commons;
using Commons.API;
using Commons.API.Model;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using SM2.BIZ.Model.Xml;

namespace SM2.BIZ
{
    /// <summary>
    /// Der angemeldete Benutzer, wie ihn die Masken prüfen: Login, Rolle und Berechtigungen.
    /// </summary>
    public interface ISessionUser
    {
        string Loginname { get; }
        int Id { get; }
        bool IsSysAdmin { get; }
        bool IsAdmin { get; }
        /// <summary>Ob die Rolle des Benutzers die Berechtigung hat (die Maske oder den Menüpunkt zeigen darf).</summary>
        bool Viewable(PermissionDefinition permission);
    }

    /// <summary>
    /// Der angemeldete Benutzer einer Sitzung: Benutzer, Rolle, Berechtigungen, Mandanten und Optionen aus der Anmeldung
    /// über die Master-DB (024, dieselben wie im Admin-Programm).
    /// </summary>
    public partial class LoggedInUser : ISessionUser
    {
        private readonly IUserAuthContext _context;

        public LoggedInUser(string loginname)
        {
            Loginname = loginname;
        }

        public LoggedInUser(IUserAuthContext context) : this(context?.User?.Login)
        {
            _context = context;
        }

        public string Loginname { get; }

        /// <summary>Der Benutzer der Master-DB.</summary>
        public IUser User => _context?.User;

        public int Id => User?.Id ?? 0;

        public IRole Role => _context?.Role;

        public bool IsSysAdmin => Role?.Name == StandardRoles.SysAdmin.Name;

        public bool IsAdmin => Role?.Name == StandardRoles.Admin.Name;

        /// <summary>Das Admin-Programm lässt nur SysAdmin und Admin ein.</summary>
        public bool ShowAdminUI => IsSysAdmin || IsAdmin;

        /// <summary>Die Mandanten, auf die der Benutzer Zugriff hat.</summary>
        public List<IClient> Clients => _context?.Clients ?? new List<IClient>();

        /// <summary>Die Sprache aus den Benutzeroptionen.</summary>
        public Language Language => (Language)(_context?.UserOptions?.Language ?? (int)Language.DE);

        public bool ShowUpdateNotifications => _context?.UserOptions?.CheckUpdates ?? false;

        public bool Viewable(PermissionDefinition permission)
        {
            return _context?.Permissions != null && _context.Permissions.Any(x => x.Name == permission.Id);
        }

        /// <summary>Ersetzt Rolle und Berechtigungen für diese Sitzung (z.B. nur lesen bei einem deaktivierten Mandanten).</summary>
        public void Override(IRole role, List<IPermission> permissions)
        {
            _context.Role = role;
            _context.Permissions = permissions;
        }

        /// <summary>
        /// Liest den Benutzer nach einer Änderung seines Profils neu aus der Master-DB; der geladene Mandant bleibt (die Option
        /// "letzten Mandanten verwenden" gilt ab der nächsten Anmeldung).
        /// </summary>
        public void UpdateUser()
        {
            var user = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserService>().Get(Id);
            var fresh = PayrollAdminBIZ.IOC.Bootstrapper.GetInstance<IUserContextService>().Get(user);
            _context.Role = fresh.Role;
            _context.Permissions = fresh.Permissions;
            _context.Clients = fresh.Clients;
            _context.User.Firstname = user.Firstname;
            _context.User.Lastname = user.Lastname;
            if (_context.UserOptions != null && fresh.UserOptions != null)
            {
                _context.UserOptions.Language = fresh.UserOptions.Language;
                _context.UserOptions.UseLastClient = fresh.UserOptions.UseLastClient;
                _context.UserOptions.CheckUpdates = fresh.UserOptions.CheckUpdates;
            }
        }

        public override string ToString() => Loginname;
    }

    /// <summary>
    /// Sitzung des angemeldeten Benutzers; nach der Anmeldung über <see cref="Current"/> von überall erreichbar.
    /// </summary>
    public class SessionManager : IAppSession
    {
        private SessionManager(string appName, Credentials credentials, IUserAuthContext context)
        {
            AppName = appName;
            Credentials = credentials;
            LoggedInUser = context != null ? new LoggedInUser(context) : new LoggedInUser(credentials?.PayrollLogin);
        }

        public static SessionManager Current { get; private set; }

        public string AppName { get; }

        public Credentials Credentials { get; }

        public LoggedInUser LoggedInUser { get; }

        public string User => LoggedInUser.Loginname;

        public bool IsLoggedIn => LoggedInUser?.Loginname != null;

        /// <summary>Der Schlüssel der Firma des geladenen Mandanten (der Standardfirma).</summary>
        public int Firma => SM2.BIZ.Firma.StandardFirmaData()?.key_firma ?? 0;

        /// <summary>
        /// Eröffnet die Sitzung für die Anmeldedaten und den Anmelde-Kontext der Master-DB. <paramref name="sessionChanged"/>
        /// (das Laden des Mandanten des Hauptfensters) ruft die Sitzung nicht auf: ein Mandantenwechsel startet das Programm
        /// neu, ein gespeichertes Benutzerprofil lässt den geladenen Mandanten.
        /// </summary>
        public static void NewSession(string appName, Credentials credentials, IUserAuthContext context = null, Action<SessionManager> sessionChanged = null)
        {
            Current = new SessionManager(appName, credentials, context);
        }

        /// <summary>Eröffnet die Sitzung des Programms "Payroll" (z.B. für die Importe des Admin-Programms).</summary>
        public static void NewSession(Credentials credentials, IUserAuthContext context)
        {
            NewSession("Payroll", credentials, context);
        }

        /// <summary>Beendet die Sitzung.</summary>
        public static void EndSession()
        {
            Current = null;
        }

        public override string ToString() => User;
    }
}
