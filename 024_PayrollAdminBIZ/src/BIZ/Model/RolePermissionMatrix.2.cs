/*
 * Builds the default permission lists for five roles from a dictionary that maps each
 * PermissionDefinition to its loaded IPermission. Controller gets only Reports__Ansicht_. User
 * gets 22 entries. PowerUser gets those 22 plus 16 more. Admin gets the PowerUser list plus 4
 * entries, and SysAdmin gets the Admin list plus Lizenz_verwalten. Admin and SysAdmin build on the
 * lower lists by calling their builders, so each of the five properties holds its own List
 * instance.
 */
using System.Collections.Generic;
using NLog;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    internal class RolePermissionMatrix
    {
        /// <summary>
        /// Static NLog logger shared by all instances; only the constructor writes to it, at Debug
        /// level.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Every builder indexes the dictionary directly, so a PermissionDefinition missing from it
        /// makes construction throw KeyNotFoundException. Lookups use the dictionary's comparer;
        /// with the default comparer, PermissionDefinition compares by reference, so the keys must
        /// be the very StandardPermissions instances. The assignment order does not matter, because
        /// no builder reads another property.
        /// </summary>
        internal RolePermissionMatrix(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            Logger.Debug("Building Role-Permission matrix");
            SysAdmin = GetSysAdminPermissions(permissions);
            Admin = GetAdminPermissions(permissions);
            PowerUser = GetPowerUserPermissions(permissions);
            User = GetUserPermissions(permissions);
            Controller = GetControllerPermissions(permissions);
        }

        /// <summary>
        /// Each list is created once per matrix and exposed as a mutable List behind a getter-only
        /// property; callers can add or remove entries, and later readers of the same property see
        /// those changes.
        /// </summary>
        public List<IPermission> SysAdmin { get; }
        public List<IPermission> Admin { get; }
        public List<IPermission> PowerUser { get; }
        public List<IPermission> User { get; }
        public List<IPermission> Controller { get; }

        /// <summary>
        /// Returns a one-entry list holding Reports__Ansicht_, which PowerUser, Admin and SysAdmin
        /// also receive.
        /// </summary>
        private List<IPermission> GetControllerPermissions(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            return new List<IPermission>
                   {
                       permissions[StandardPermissions.Reports__Ansicht_]
                   };
        }

        /// <summary>
        /// Returns 22 entries. GetPowerUserPermissions repeats them in the same order instead of
        /// calling this method, so an entry added here is not inherited by PowerUser, Admin or
        /// SysAdmin.
        /// </summary>
        private List<IPermission> GetUserPermissions(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            return new List<IPermission>
                   {
                       permissions[StandardPermissions.Import_Vorerfassungen],
                       permissions[StandardPermissions.Import_Personalstamm],
                       permissions[StandardPermissions.Import_Bankenstamm],
                       permissions[StandardPermissions.Import_Ortschaften],
                       permissions[StandardPermissions.Import_QST_Tarife],
                       permissions[StandardPermissions.Personalien],
                       permissions[StandardPermissions.Firmenstamm],
                       permissions[StandardPermissions.Mandanten_Basistabellen],
                       permissions[StandardPermissions.Ortschaften_],
                       permissions[StandardPermissions.Bankenstamm],
                       permissions[StandardPermissions.Währungen],
                       permissions[StandardPermissions.MWST_Codes],
                       permissions[StandardPermissions.Funktionen],
                       permissions[StandardPermissions.Abteilungen],
                       permissions[StandardPermissions.Hierarchische_Stellungen],
                       permissions[StandardPermissions.Nationalitäten_],
                       permissions[StandardPermissions.Sprachen],
                       permissions[StandardPermissions.PK_Codes],
                       permissions[StandardPermissions.Organisationscodes],
                       permissions[StandardPermissions.Ausbildung],
                       permissions[StandardPermissions.Austrittsgründe],
                       permissions[StandardPermissions.Vorerfassungs_Tabelle]
                   };
        }

        /// <summary>
        /// Returns 38 entries: the 22 User permissions followed by 16 more, starting with
        /// Reports__Ansicht_ and ending with Lohnarten. Admin and SysAdmin derive from this list,
        /// so an entry added here reaches both of them.
        /// </summary>
        private List<IPermission> GetPowerUserPermissions(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            return new List<IPermission>
                   {
                       permissions[StandardPermissions.Import_Vorerfassungen],
                       permissions[StandardPermissions.Import_Personalstamm],
                       permissions[StandardPermissions.Import_Bankenstamm],
                       permissions[StandardPermissions.Import_Ortschaften],
                       permissions[StandardPermissions.Import_QST_Tarife],
                       permissions[StandardPermissions.Personalien],
                       permissions[StandardPermissions.Firmenstamm],
                       permissions[StandardPermissions.Mandanten_Basistabellen],
                       permissions[StandardPermissions.Ortschaften_],
                       permissions[StandardPermissions.Bankenstamm],
                       permissions[StandardPermissions.Währungen],
                       permissions[StandardPermissions.MWST_Codes],
                       permissions[StandardPermissions.Funktionen],
                       permissions[StandardPermissions.Abteilungen],
                       permissions[StandardPermissions.Hierarchische_Stellungen],
                       permissions[StandardPermissions.Nationalitäten_],
                       permissions[StandardPermissions.Sprachen],
                       permissions[StandardPermissions.PK_Codes],
                       permissions[StandardPermissions.Organisationscodes],
                       permissions[StandardPermissions.Ausbildung],
                       permissions[StandardPermissions.Austrittsgründe],
                       permissions[StandardPermissions.Vorerfassungs_Tabelle],
                       permissions[StandardPermissions.Reports__Ansicht_],
                       permissions[StandardPermissions.Lohnarten_Kontierungstabelle],
                       permissions[StandardPermissions.Kontenplan],
                       permissions[StandardPermissions.Kostenstellen],
                       permissions[StandardPermissions.Kostenträger],
                       permissions[StandardPermissions.Lohnberechnung],
                       permissions[StandardPermissions.SpeziallohnlaufJahresabschluss],
                       permissions[StandardPermissions.Auszahlungs_Manager],
                       permissions[StandardPermissions.RW_Kontierungs_Manager],
                       permissions[StandardPermissions.Lohnlauf_fixieren___Daten__global__löschen],
                       permissions[StandardPermissions.ELM],
                       permissions[StandardPermissions.E_Mail_Versand],
                       permissions[StandardPermissions.Extras_Optionen],
                       permissions[StandardPermissions.Salär_Administration__Person_],
                       permissions[StandardPermissions.Lohnlaufplanung],
                       permissions[StandardPermissions.Lohnarten]
                   };
        }

        /// <summary>
        /// Starts from a fresh PowerUser list and appends 4 entries, giving 38 + 4 = 42.
        /// Import_Lohnarten, Export_Personalstamm, Export_Lohnarten and Reports__Designer_ appear
        /// in no lower role.
        /// </summary>
        private List<IPermission> GetAdminPermissions(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            var admin = new List<IPermission>();
            admin.AddRange(GetPowerUserPermissions(permissions));
            admin.Add(permissions[StandardPermissions.Import_Lohnarten]);
            
            admin.Add(permissions[StandardPermissions.Export_Personalstamm]);
            admin.Add(permissions[StandardPermissions.Export_Lohnarten]);
            admin.Add(permissions[StandardPermissions.Reports__Designer_]);

            return admin;
        }

        /// <summary>
        /// Calls GetAdminPermissions, which in turn calls GetPowerUserPermissions, then appends
        /// Lizenz_verwalten. SysAdmin thus ends with 42 + 1 = 43 entries and is the only role
        /// holding that permission.
        /// </summary>
        private List<IPermission> GetSysAdminPermissions(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            var sysAdmin = new List<IPermission>();
            sysAdmin.AddRange(GetAdminPermissions(permissions));
            sysAdmin.Add(permissions[StandardPermissions.Lizenz_verwalten]);
            return sysAdmin;
        }
    }
}
