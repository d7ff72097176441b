/*
 * Fixed catalogue of permissions, each a PermissionDefinition built from a numeric id and a name
 * string and held in a static readonly field. AdminPermissions groups these fields into one list
 * so callers can treat them as a set. In this catalogue, no id and no name string occurs twice.
 * Adding a permission takes two steps: declare the field, then add it to AdminPermissions if it
 * belongs in that set, since the list is not built from the fields automatically.
 */
using System.Collections.Generic;

namespace PayrollAdminBIZ.API.Model
{
    /// <summary>
    /// Callers reach every definition through the type name; the empty public constructor adds no
    /// state.
    /// </summary>
    public class StandardPermissions
    {
        /// <summary>
        /// An instance holds nothing, because every member below is static.
        /// </summary>
        public StandardPermissions()
        {
        }

        /// <summary>
        /// The id comes first and the name string second; here the name equals the field name, so
        /// lookups by string see "Import_Vorerfassungen" and lookups by number see 50100. Ids
        /// ascend in declaration order and are grouped by hundreds, so a new id must not repeat one
        /// used here, and placing it in its hundred keeps that order.
        /// </summary>
        public static readonly PermissionDefinition Import_Vorerfassungen = new PermissionDefinition(50100, "Import_Vorerfassungen");
        public static readonly PermissionDefinition Import_Personalstamm = new PermissionDefinition(50110, "Import_Personalstamm");
        public static readonly PermissionDefinition Import_Bankenstamm = new PermissionDefinition(50120, "Import_Bankenstamm");
        public static readonly PermissionDefinition Import_Ortschaften = new PermissionDefinition(50130, "Import_Ortschaften");
        public static readonly PermissionDefinition Import_QST_Tarife = new PermissionDefinition(50140, "Import_QST_Tarife");
        public static readonly PermissionDefinition Import_Lohnarten = new PermissionDefinition(50150, "Import_Lohnarten");
        public static readonly PermissionDefinition Export_Personalstamm = new PermissionDefinition(50200, "Export_Personalstamm");
        public static readonly PermissionDefinition Export_Lohnarten = new PermissionDefinition(50210, "Export_Lohnarten");
        public static readonly PermissionDefinition Personalien = new PermissionDefinition(50400, "Personalien");
        public static readonly PermissionDefinition Firmenstamm = new PermissionDefinition(50410, "Firmenstamm");
        public static readonly PermissionDefinition Lohnarten = new PermissionDefinition(50420, "Lohnarten");
        public static readonly PermissionDefinition Lohnlaufplanung = new PermissionDefinition(50430, "Lohnlaufplanung");
        public static readonly PermissionDefinition Mandanten_Basistabellen = new PermissionDefinition(50440, "Mandanten_Basistabellen");
        public static readonly PermissionDefinition Salär_Administration__Person_ = new PermissionDefinition(50455, "Salär_Administration__Stelle_");
        public static readonly PermissionDefinition Ortschaften_ = new PermissionDefinition(50500, "Ortschaften_");
        public static readonly PermissionDefinition Bankenstamm = new PermissionDefinition(50510, "Bankenstamm");
        public static readonly PermissionDefinition Währungen = new PermissionDefinition(50520, "Währungen");
        public static readonly PermissionDefinition MWST_Codes = new PermissionDefinition(50530, "MWST_Codes");
        public static readonly PermissionDefinition Funktionen = new PermissionDefinition(50540, "Funktionen");
        public static readonly PermissionDefinition Abteilungen = new PermissionDefinition(50550, "Abteilungen");
        public static readonly PermissionDefinition Hierarchische_Stellungen = new PermissionDefinition(50560, "Hierarchische_Stellungen");
        public static readonly PermissionDefinition Nationalitäten_ = new PermissionDefinition(50570, "Nationalitäten_");
        public static readonly PermissionDefinition Sprachen = new PermissionDefinition(50580, "Sprachen");
        public static readonly PermissionDefinition PK_Codes = new PermissionDefinition(50590, "PK_Codes");
        public static readonly PermissionDefinition Organisationscodes = new PermissionDefinition(50600, "Organisationscodes");
        /// <summary>
        /// The field is Ausbildung but the name passed is "Ausbildung_Ausbildungen", so lookups by
        /// name must use the string, not the field name; AdminPermissions does not include this
        /// definition.
        /// </summary>
        public static readonly PermissionDefinition Ausbildung = new PermissionDefinition(50610, "Ausbildung_Ausbildungen");
        public static readonly PermissionDefinition Austrittsgründe = new PermissionDefinition(50620, "Austrittsgründe");
        public static readonly PermissionDefinition Lohnarten_Kontierungstabelle = new PermissionDefinition(50700, "Lohnarten_Kontierungstabelle");
        public static readonly PermissionDefinition Kontenplan = new PermissionDefinition(50710, "Kontenplan");
        public static readonly PermissionDefinition Kostenstellen = new PermissionDefinition(50720, "Kostenstellen");
        public static readonly PermissionDefinition Kostenträger = new PermissionDefinition(50730, "Kostenträger");
        public static readonly PermissionDefinition Lohnberechnung = new PermissionDefinition(50800, "Lohnberechnung");
        public static readonly PermissionDefinition Vorerfassungs_Tabelle = new PermissionDefinition(50810, "Vorerfassungs_Tabelle");
        /// <summary>
        /// 50815 lies between 50810 and 50820, so ids need not be multiples of ten.
        /// </summary>
        public static readonly PermissionDefinition SpeziallohnlaufJahresabschluss = new PermissionDefinition(50815, "SpeziallohnlaufJahresabschluss");
        public static readonly PermissionDefinition Auszahlungs_Manager = new PermissionDefinition(50820, "Auszahlungs_Manager");
        public static readonly PermissionDefinition RW_Kontierungs_Manager = new PermissionDefinition(50830, "RW_Kontierungs_Manager");
        public static readonly PermissionDefinition Lohnlauf_fixieren___Daten__global__löschen = new PermissionDefinition(50840, "Lohnlauf_fixieren___Daten__global__löschen");
        public static readonly PermissionDefinition ELM = new PermissionDefinition(50850, "ELM");
        public static readonly PermissionDefinition E_Mail_Versand = new PermissionDefinition(50860, "E_Mail_Versand");
        public static readonly PermissionDefinition Extras_Optionen = new PermissionDefinition(50900, "Extras_Optionen");
        public static readonly PermissionDefinition Lizenz_verwalten = new PermissionDefinition(50920, "Lizenz_verwalten");
        public static readonly PermissionDefinition Reports__Ansicht_ = new PermissionDefinition(51000, "Reports__Ansicht_");
        public static readonly PermissionDefinition Reports__Designer_ = new PermissionDefinition(51100, "Reports__Designer_");

        /// <summary>
        /// C# runs static field initializers in textual order, so this list must stay below the
        /// fields it names; placed above them, it would be filled with their default values.
        /// Readonly only stops the field from being reassigned: any caller can still add or remove
        /// entries, and every other user of AdminPermissions sees that change.
        /// </summary>
        public static readonly List<PermissionDefinition> AdminPermissions = new List<PermissionDefinition>()
        {
            Import_Vorerfassungen,
            Import_Personalstamm,
            Import_Bankenstamm,
            Import_Ortschaften,
            Import_QST_Tarife,
            Import_Lohnarten,
            Export_Personalstamm,
            Export_Lohnarten,
            Personalien,
            Firmenstamm,
            Lohnarten,
            Lohnlaufplanung,
            Mandanten_Basistabellen,
            Ortschaften_,
            Bankenstamm,
            Währungen,
            MWST_Codes,
            Funktionen,
            Abteilungen,
            Hierarchische_Stellungen,
            Nationalitäten_,
            Sprachen,
            PK_Codes,
            Organisationscodes,
            Austrittsgründe,
            Lohnarten_Kontierungstabelle,
            Kontenplan,
            Kostenstellen,
            Kostenträger,
            Lohnberechnung,
            Vorerfassungs_Tabelle,
            SpeziallohnlaufJahresabschluss,
            Auszahlungs_Manager,
            RW_Kontierungs_Manager,
            Lohnlauf_fixieren___Daten__global__löschen,
            ELM,
            E_Mail_Versand,
            Extras_Optionen,
            Lizenz_verwalten,
            Salär_Administration__Person_,
            Reports__Ansicht_,
            Reports__Designer_,
        };
    }
}
