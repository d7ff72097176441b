/*
 * Builds the standard permission lists for five roles from a dictionary that maps each
 * PermissionDefinition to its loaded IPermission. The constructor fills every list once, and the
 * lists are then exposed through getter-only properties, though the List objects themselves can
 * still be changed by callers. The roles nest: SysAdmin is Admin plus one entry, Admin is
 * PowerUser plus four, User is a subset of PowerUser and Controller holds a single entry. Every
 * lookup uses the dictionary indexer, so the dictionary must hold every StandardPermissions member
 * named here or construction throws KeyNotFoundException.
 */
using System.Collections.Generic;
using NLog;
using PayrollAdminBIZ.API.Model;

namespace PayrollAdminBIZ.BIZ.Model
{
    internal class RolePermissionMatrix
    {
        /// <summary>
        /// Class-wide NLog logger; only the constructor writes to it, at Debug level.
        /// </summary>
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The dictionary is only read during construction and is not kept. Each Get method returns
        /// a new list, so the five properties never share a list instance. A null dictionary fails
        /// at the first lookup.
        /// </summary>
        internal RolePermissionMatrix(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            Logger.Debug("Building Role-Permission matrix");
            // SysAdmin and Admin each rebuild the PowerUser list through their helpers, so those
            // lookups run three times. The order of these assignments does not matter because no
            // helper reads the properties.
            SysAdmin = GetSysAdminPermissions(permissions);
            Admin = GetAdminPermissions(permissions);
            PowerUser = GetPowerUserPermissions(permissions);
            User = GetUserPermissions(permissions);
            Controller = GetControllerPermissions(permissions);
        }

        /// <summary>
        /// Each list keeps the order in which its Get method adds entries. Duplicates are not
        /// removed, but no list names the same StandardPermissions member twice.
        /// </summary>
        public List<IPermission> SysAdmin { get; }
        public List<IPermission> Admin { get; }
        public List<IPermission> PowerUser { get; }
        public List<IPermission> User { get; }
        public List<IPermission> Controller { get; }

        /// <summary>
        /// Controller gets only Reports__Ansicht_, which is also the first entry PowerUser adds
        /// beyond the User set.
        /// </summary>
        private List<IPermission> GetControllerPermissions(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            return new List<IPermission> (){permissions [StandardPermissions.Reports__Ansicht_] };
        }

        /// <summary>
        /// User holds 22 entries: the five Import_ entries, Personalien, Firmenstamm and the table
        /// permissions up to Vorerfassungs_Tabelle. The same 22 entries in the same order open the
        /// PowerUser list, but nothing shared keeps the two in step, so a change here usually needs
        /// the matching change there.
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
        /// PowerUser is the User list written out again, followed by 16 more entries starting with
        /// Reports__Ansicht_, for 38 in total. It is not built from GetUserPermissions, so the two
        /// lists can drift apart.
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
        /// Admin starts from a freshly built PowerUser list and appends four entries after it,
        /// giving 38 + 4 = 42. Anything added to PowerUser therefore reaches Admin too.
        /// </summary>
        private List<IPermission> GetAdminPermissions(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            var standardPermissions = new List<IPermission>();
            standardPermissions.AddRange(GetPowerUserPermissions(permissions));
            standardPermissions.Add(permissions[StandardPermissions.Import_Lohnarten]);
            standardPermissions.Add(permissions[StandardPermissions.Export_Personalstamm]);
            standardPermissions.Add(permissions[StandardPermissions.Export_Lohnarten]);
            standardPermissions.Add(permissions[StandardPermissions.Reports__Designer_]);
            return standardPermissions;
        }

        /// <summary>
        /// SysAdmin rebuilds the Admin list and adds Lizenz_verwalten as its only extra entry,
        /// giving 43. Any permission added to PowerUser or Admin reaches SysAdmin automatically.
        /// </summary>
        private List<IPermission> GetSysAdminPermissions(IReadOnlyDictionary<PermissionDefinition, IPermission> permissions)
        {
            var standardPermissions = new List<IPermission>();
            standardPermissions.AddRange(GetAdminPermissions(permissions));
            standardPermissions.Add(permissions[StandardPermissions.Lizenz_verwalten]);
            return standardPermissions;
        }
    }
}
