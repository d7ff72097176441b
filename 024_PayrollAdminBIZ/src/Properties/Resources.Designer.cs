//------------------------------------------------------------------------------
// Strongly typed access to the strings of Resources.resx: messages and the SQL scripts
// (src/Resources/*.sql) of the master database and the client databases.
//------------------------------------------------------------------------------

namespace PayrollAdminBIZ.Properties {

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PayrollAdminBIZ.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bitte ausfüllen.
        /// </summary>
        public static string Allgemein_Bitte_ausfüllen {
            get {
                return ResourceManager.GetString("Allgemein_Bitte_ausfüllen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sind Sie sicher?.
        /// </summary>
        public static string Allgemein_Sind_Sie_sicher_ {
            get {
                return ResourceManager.GetString("Allgemein_Sind_Sie_sicher_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Backup Mandant.
        /// </summary>
        public static string Backup_Mandant {
            get {
                return ResourceManager.GetString("Backup_Mandant", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Benutzer ist deaktiviert.
        /// </summary>
        public static string Benutzer_ist_deaktiviert {
            get {
                return ResourceManager.GetString("Benutzer_ist_deaktiviert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Benutzer ist gesperrt.
        /// </summary>
        public static string Benutzer_ist_gesperrt {
            get {
                return ResourceManager.GetString("Benutzer_ist_gesperrt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ein Fehler ist während der Update-Überprüfung aufgetreten: {0}.
        /// </summary>
        public static string CheckUpdateController_CheckUpdateAvailabilityAsync_Ein_Fehler_ist_während_der_Update_Überprüfung_aufgetreten___0_ {
            get {
                return ResourceManager.GetString("CheckUpdateController_CheckUpdateAvailabilityAsync_Ein_Fehler_ist_während_der_Update_Überprüfung_aufgetreten___0_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Neue Version '{0}' steht für die Installation bereit..
        /// </summary>
        public static string CheckUpdateController_CheckUpdateAvailabilityAsync_Neue_Version___0___steht_für_die_Installation_bereit_ {
            get {
                return ResourceManager.GetString("CheckUpdateController_CheckUpdateAvailabilityAsync_Neue_Version___0___steht_für_die_Installation_bereit_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datenbanken werden aktualisiert.
        /// </summary>
        public static string ClientListForm_barButtonItemMigrateClients_ItemClick_Datenbanken_werden_aktualisiert {
            get {
                return ResourceManager.GetString("ClientListForm_barButtonItemMigrateClients_ItemClick_Datenbanken_werden_aktualisiert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandanten mit Version kleiner als {0} können nicht migriert werden.
        /// </summary>
        public static string ClientListForm_gridView_SelectionChanged_Mandanten_mit_Version_kleiner_als__0__können_nicht_migriert_werden {
            get {
                return ResourceManager.GetString("ClientListForm_gridView_SelectionChanged_Mandanten_mit_Version_kleiner_als__0__können_nicht_migriert_werden", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to {0}: Backup wird erstellt in {1}.
        /// </summary>
        public static string ClientListForm_simpleButtonBackup_Click__0__Backup_wird_erstellt_in__1_ {
            get {
                return ResourceManager.GetString("ClientListForm_simpleButtonBackup_Click__0__Backup_wird_erstellt_in__1_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandant {0} ({1}) auf {2} wurde erfolgreich wiederhergestellt.
        /// </summary>
        public static string ClientListForm_simpleButtonDBRestore_Click_Mandant__0___1__auf__2__wurde_erfolgreich_wiederhergestellt {
            get {
                return ResourceManager.GetString("ClientListForm_simpleButtonDBRestore_Click_Mandant__0___1__auf__2__wurde_erfolgreich_wiederhergestellt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandant {0} wiederherstellen.
        /// </summary>
        public static string ClientListForm_simpleButtonDBRestore_Click_Mandant__0__wiederherstellen {
            get {
                return ResourceManager.GetString("ClientListForm_simpleButtonDBRestore_Click_Mandant__0__wiederherstellen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandant wiederherstellen.
        /// </summary>
        public static string ClientListForm_simpleButtonDBRestore_Click_Mandant_wiederherstellen {
            get {
                return ResourceManager.GetString("ClientListForm_simpleButtonDBRestore_Click_Mandant_wiederherstellen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandant überschreiben.
        /// </summary>
        public static string ClientListForm_simpleButtonDBRestore_Click_Mandant_überschreiben {
            get {
                return ResourceManager.GetString("ClientListForm_simpleButtonDBRestore_Click_Mandant_überschreiben", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sind Sie sicher?{0}Mandant {1} ({2}) auf {3} wird überschrieben.
        /// </summary>
        public static string ClientListForm_simpleButtonDBRestore_Click_Sind_Sie_sicher__0_Mandant__1___2__auf__3__wird_überschrieben {
            get {
                return ResourceManager.GetString("ClientListForm_simpleButtonDBRestore_Click_Sind_Sie_sicher__0_Mandant__1___2__auf__3__wird_überschrieben", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  (deaktiviert).
        /// </summary>
        public static string Client_RenderedName___deaktiviert_ {
            get {
                return ResourceManager.GetString("Client_RenderedName___deaktiviert_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sind Sie sicher, dass Sie ein Unternehmen und alle damit verbundenen Mandanten löschen möchten?.
        /// </summary>
        public static string CompanyListControler_ButtonDelete_ClickAsync_Sind_Sie_sicher__dass_Sie_ein_Unternehmen_und_alle_damit_verbundenen_Mandanten_löschen_möchten_ {
            get {
                return ResourceManager.GetString("CompanyListControler_ButtonDelete_ClickAsync_Sind_Sie_sicher__dass_Sie_ein_Unternehmen_und_alle_damit_verbundenen_Mandanten_löschen_möchten_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bitte Firma auswählen.
        /// </summary>
        public static string CompanyListControler_ButtonEdit_ClickAsync_Bitte_Firma_auswählen {
            get {
                return ResourceManager.GetString("CompanyListControler_ButtonEdit_ClickAsync_Bitte_Firma_auswählen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Benutzer-Optionen.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Benutzer_Optionen {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Benutzer_Optionen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Benutzer.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Benutzer__ {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Benutzer__", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Berechtigungen.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Berechtigungen {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Berechtigungen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datenbank-Server.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Database_server {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Database_server", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login/Benutzer.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Login_Benutzer__ {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Login_Benutzer__", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandanten.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Mandanten {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Mandanten", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zuordnungen.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Mappings {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Mappings", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Master-Datenbank wird erstellt.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Master_Datenbank_wird_erstellt {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Master_Datenbank_wird_erstellt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rollen.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Rollen {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Rollen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Rollen hinzufügen.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Rollen_hinzufügen {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Rollen_hinzufügen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Version.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Version {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Version", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Version hinzufügen.
        /// </summary>
        public static string CreateMasterDBForm_CollectSqlScripts_Version_hinzufügen {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_CollectSqlScripts_Version_hinzufügen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Berechtigungen hinzufügen.
        /// </summary>
        public static string CreateMasterDBForm_InsertPermissions_Berechtigungen_hinzufügen {
            get {
                return ResourceManager.GetString("CreateMasterDBForm_InsertPermissions_Berechtigungen_hinzufügen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Aktualisieren des Datenbankschemas.
        /// </summary>
        public static string DBMigrationController_DatabaseMigrationAction_Fehler_beim_Aktualisieren_des_Datenbankschemas {
            get {
                return ResourceManager.GetString("DBMigrationController_DatabaseMigrationAction_Fehler_beim_Aktualisieren_des_Datenbankschemas", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Dadurch wird die Datenbank {0}/{1} physisch auf dem Datenbankserver gelöscht.{2}Trotzdem fortfahren?.
        /// </summary>
        public static string Dadurch_wird_die_Datenbank__0__1__physisch_auf_dem_Datenbankserver_gelöscht__2_Trotzdem_fortfahren_ {
            get {
                return ResourceManager.GetString("Dadurch_wird_die_Datenbank__0__1__physisch_auf_dem_Datenbankserver_gelöscht__2_Trotzdem_fortfahren_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Database-Backup von {0} ('{1}') wurde erfolgreich erstellt.
        /// </summary>
        public static string Database_backup_von__0____1___wurde_erfolgreich_erstellt {
            get {
                return ResourceManager.GetString("Database_backup_von__0____1___wurde_erfolgreich_erstellt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datenbank-Vorlagen hinzufügen.
        /// </summary>
        public static string Datenbank_Vorlagen_hinzufügen {
            get {
                return ResourceManager.GetString("Datenbank_Vorlagen_hinzufügen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datenbank-Vorlagen speichern.
        /// </summary>
        public static string Datenbank_Vorlagen_speichern {
            get {
                return ResourceManager.GetString("Datenbank_Vorlagen_speichern", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datenbank {0} wird optimiert.
        /// </summary>
        public static string DbMaintenanceService_OptimizeDatabases_Datenbank__0__wird_optimiert {
            get {
                return ResourceManager.GetString("DbMaintenanceService_OptimizeDatabases_Datenbank__0__wird_optimiert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Wert muss grösser gleich 0 sein.
        /// </summary>
        public static string DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein {
            get {
                return ResourceManager.GetString("DynFakEditDialog_ValidateUI_Wert_muss_grösser_gleich_0_sein", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to "Von"-Wert muss kleiner als "Bis"-Wert sein.
        /// </summary>
        public static string DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein {
            get {
                return ResourceManager.GetString("DynFakEditDialog_ValidateUI__Von__Wert_muss_kleiner_als__Bis__Wert_sein", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Deaktiviert.
        /// </summary>
        public static string ImportService_ImportClient_Deaktiviert {
            get {
                return ResourceManager.GetString("ImportService_ImportClient_Deaktiviert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kein Master DB found on '{0}'.
        /// </summary>
        public static string Kein_Master_DB_found_on__0_ {
            get {
                return ResourceManager.GetString("Kein_Master_DB_found_on__0_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keine Datenbank gefunden.
        /// </summary>
        public static string Keine_Datenbank_gefunden {
            get {
                return ResourceManager.GetString("Keine_Datenbank_gefunden", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keine Versicherungshistorie gefunden für Kanton {0} und Datum {1:dd.MM.yyyy}.
        /// </summary>
        public static string Keine_Versicherungshistorie_gefunden_für_Kanton__0__und_Datum__1_dd_MM_yyyy_ {
            get {
                return ResourceManager.GetString("Keine_Versicherungshistorie_gefunden_für_Kanton__0__und_Datum__1_dd_MM_yyyy_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Speichern: {0}.
        /// </summary>
        public static string KizuAuzuForm_Fehler_beim_Speichern___0_ {
            get {
                return ResourceManager.GetString("KizuAuzuForm_Fehler_beim_Speichern___0_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ausbildungszulagen.
        /// </summary>
        public static string KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Ausbildungszulagen {
            get {
                return ResourceManager.GetString("KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Ausbildungszulagen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kinderzulagen.
        /// </summary>
        public static string KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Kinderzulagen {
            get {
                return ResourceManager.GetString("KizuAuzuForm_gridViewdynFak_CustomColumnDisplayText_Kinderzulagen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Löschen: {0}.
        /// </summary>
        public static string KizuAuzuForm_simpleButtonVersDataDel_Click_Fehler_beim_Löschen__0_ {
            get {
                return ResourceManager.GetString("KizuAuzuForm_simpleButtonVersDataDel_Click_Fehler_beim_Löschen__0_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login '{0}' mit Passwort '{1}' wird hinzugefügt.
        /// </summary>
        public static string Login___0___mit_Passwort___1___wird_hinzugefügt {
            get {
                return ResourceManager.GetString("Login___0___mit_Passwort___1___wird_hinzugefügt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Login fehlgeschlagen.
        /// </summary>
        public static string Login_fehlgeschlagen {
            get {
                return ResourceManager.GetString("Login_fehlgeschlagen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandant löschen.
        /// </summary>
        public static string Mandant_löschen {
            get {
                return ResourceManager.GetString("Mandant_löschen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Benutzer-Rolle.
        /// </summary>
        public static string MasterDBService_CollectSqlScripts_Benutzer_role {
            get {
                return ResourceManager.GetString("MasterDBService_CollectSqlScripts_Benutzer_role", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datenbank-Vorlagen.
        /// </summary>
        public static string MasterDBService_CollectSqlScripts_Database_templates {
            get {
                return ResourceManager.GetString("MasterDBService_CollectSqlScripts_Database_templates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firma.
        /// </summary>
        public static string MasterDBService_CollectSqlScripts_Firma {
            get {
                return ResourceManager.GetString("MasterDBService_CollectSqlScripts_Firma", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandant {0} kann nicht migriert werden, da die Version inkompatibel ist. Bitte erst auf Version 3.1.0 migrieren.
        /// </summary>
        public static string MigrationService_Check_Mandant__0__kann_nicht_migriert_werden__da_die_Version_inkompatibel_ist__Bitte_erst_auf_Version_3_1_0_migrieren {
            get {
                return ResourceManager.GetString("MigrationService_Check_Mandant__0__kann_nicht_migriert_werden__da_die_Version_inkompatibel_ist__Bitte_erst_auf_Version_3_1_0_migrieren", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No SQL Server authentication.
        /// </summary>
        public static string No_SQL_Server_authentication {
            get {
                return ResourceManager.GetString("No_SQL_Server_authentication", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Benachrichtigungen.
        /// </summary>
        public static string NotificationsController_ClearNotifications_Benachrichtigungen {
            get {
                return ResourceManager.GetString("NotificationsController_ClearNotifications_Benachrichtigungen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Keine Benachrichtigungen vorhanden.
        /// </summary>
        public static string NotificationsController_ClearNotifications_Keine_Benachrichtigungen_vorhanden {
            get {
                return ResourceManager.GetString("NotificationsController_ClearNotifications_Keine_Benachrichtigungen_vorhanden", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ausbildungen.
        /// </summary>
        public static string PermissionsData_Ausbildung_Ausbildungen {
            get {
                return ResourceManager.GetString("PermissionsData_Ausbildung_Ausbildungen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Abteilungen.
        /// </summary>
        public static string PermissionsData_Permissions_Abteilungen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Abteilungen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Austrittsgründe.
        /// </summary>
        public static string PermissionsData_Permissions_Austrittsgründe {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Austrittsgründe", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Auszahlungs-Manager.
        /// </summary>
        public static string PermissionsData_Permissions_Auszahlungs_Manager {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Auszahlungs_Manager", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bankenstamm.
        /// </summary>
        public static string PermissionsData_Permissions_Bankenstamm {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Bankenstamm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ELM.
        /// </summary>
        public static string PermissionsData_Permissions_ELM {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_ELM", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to E-Mail-Versand.
        /// </summary>
        public static string PermissionsData_Permissions_E_Mail_Versand {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_E_Mail_Versand", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Lohnarten.
        /// </summary>
        public static string PermissionsData_Permissions_Export_Lohnarten {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Export_Lohnarten", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Export Personalstamm.
        /// </summary>
        public static string PermissionsData_Permissions_Export_Personalstamm {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Export_Personalstamm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Extras/Optionen.
        /// </summary>
        public static string PermissionsData_Permissions_Extras_Optionen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Extras_Optionen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Firmenstamm.
        /// </summary>
        public static string PermissionsData_Permissions_Firmenstamm {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Firmenstamm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Funktionen.
        /// </summary>
        public static string PermissionsData_Permissions_Funktionen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Funktionen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Hierarchische Stellungen.
        /// </summary>
        public static string PermissionsData_Permissions_Hierarchische_Stellungen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Hierarchische_Stellungen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Bankenstamm.
        /// </summary>
        public static string PermissionsData_Permissions_Import_Bankenstamm {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Import_Bankenstamm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Lohnarten.
        /// </summary>
        public static string PermissionsData_Permissions_Import_Lohnarten {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Import_Lohnarten", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Ortschaften.
        /// </summary>
        public static string PermissionsData_Permissions_Import_Ortschaften {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Import_Ortschaften", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Personalstamm.
        /// </summary>
        public static string PermissionsData_Permissions_Import_Personalstamm {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Import_Personalstamm", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import QST-Tarife.
        /// </summary>
        public static string PermissionsData_Permissions_Import_QST_Tarife {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Import_QST_Tarife", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Import Vorerfassungen.
        /// </summary>
        public static string PermissionsData_Permissions_Import_Vorerfassungen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Import_Vorerfassungen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kontenplan.
        /// </summary>
        public static string PermissionsData_Permissions_Kontenplan {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Kontenplan", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kostenstellen.
        /// </summary>
        public static string PermissionsData_Permissions_Kostenstellen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Kostenstellen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Kostenträger.
        /// </summary>
        public static string PermissionsData_Permissions_Kostenträger {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Kostenträger", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lizenz verwalten.
        /// </summary>
        public static string PermissionsData_Permissions_Lizenz_verwalten {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Lizenz_verwalten", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lohnarten.
        /// </summary>
        public static string PermissionsData_Permissions_Lohnarten {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Lohnarten", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lohnarten-Kontierungstabelle.
        /// </summary>
        public static string PermissionsData_Permissions_Lohnarten_Kontierungstabelle {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Lohnarten_Kontierungstabelle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lohnberechnung.
        /// </summary>
        public static string PermissionsData_Permissions_Lohnberechnung {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Lohnberechnung", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lohnlauf fixieren / Daten (global) löschen.
        /// </summary>
        public static string PermissionsData_Permissions_Lohnlauf_fixieren___Daten__global__löschen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Lohnlauf_fixieren___Daten__global__löschen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Lohnlaufplanung.
        /// </summary>
        public static string PermissionsData_Permissions_Lohnlaufplanung {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Lohnlaufplanung", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to MWST-Codes.
        /// </summary>
        public static string PermissionsData_Permissions_MWST_Codes {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_MWST_Codes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mandanten-Basistabellen.
        /// </summary>
        public static string PermissionsData_Permissions_Mandanten_Basistabellen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Mandanten_Basistabellen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Nationalitäten.
        /// </summary>
        public static string PermissionsData_Permissions_Nationalitäten_ {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Nationalitäten_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Organisationscodes.
        /// </summary>
        public static string PermissionsData_Permissions_Organisationscodes {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Organisationscodes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ortschaften.
        /// </summary>
        public static string PermissionsData_Permissions_Ortschaften_ {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Ortschaften_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to PK-Codes.
        /// </summary>
        public static string PermissionsData_Permissions_PK_Codes {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_PK_Codes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Personalien.
        /// </summary>
        public static string PermissionsData_Permissions_Personalien {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Personalien", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to RW-Kontierungs-Manager.
        /// </summary>
        public static string PermissionsData_Permissions_RW_Kontierungs_Manager {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_RW_Kontierungs_Manager", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reports (Ansicht).
        /// </summary>
        public static string PermissionsData_Permissions_Reports__Ansicht_ {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Reports__Ansicht_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Reports (Designer).
        /// </summary>
        public static string PermissionsData_Permissions_Reports__Designer_ {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Reports__Designer_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Salär-Administration (Stelle).
        /// </summary>
        public static string PermissionsData_Permissions_Salär_Administration__Stelle_ {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Salär_Administration__Stelle_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sprachen.
        /// </summary>
        public static string PermissionsData_Permissions_Sprachen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Sprachen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vorerfassungs-Tabelle.
        /// </summary>
        public static string PermissionsData_Permissions_Vorerfassungs_Tabelle {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Vorerfassungs_Tabelle", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Währungen.
        /// </summary>
        public static string PermissionsData_Permissions_Währungen {
            get {
                return ResourceManager.GetString("PermissionsData_Permissions_Währungen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Speziallohnlauf Jahresabschluss.
        /// </summary>
        public static string PermissionsData_SpeziallohnlaufJahresabschluss {
            get {
                return ResourceManager.GetString("PermissionsData_SpeziallohnlaufJahresabschluss", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Löschen.
        /// </summary>
        public static string ReporFilterStorageControl_DoDelete_Löschen {
            get {
                return ResourceManager.GetString("ReporFilterStorageControl_DoDelete_Löschen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Möchten Sie wirklich den Filter '{0}' löschen?.
        /// </summary>
        public static string ReporFilterStorageControl_DoDelete_Möchten_Sie_wirklich_den_Filter__0__löschen_ {
            get {
                return ResourceManager.GetString("ReporFilterStorageControl_DoDelete_Möchten_Sie_wirklich_den_Filter__0__löschen_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vorlagen auf {0} werden aktualisiert.
        /// </summary>
        public static string TemplateUpdateService_UpdateTemplates_Vorlagen_auf__0__werden_aktualisiert {
            get {
                return ResourceManager.GetString("TemplateUpdateService_UpdateTemplates_Vorlagen_auf__0__werden_aktualisiert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Vorlagen werden aktualisiert.
        /// </summary>
        public static string TemplateUpdateService_UpdateTemplates_Vorlagen_werden_aktualisiert {
            get {
                return ResourceManager.GetString("TemplateUpdateService_UpdateTemplates_Vorlagen_werden_aktualisiert", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Update herunterladen.
        /// </summary>
        public static string UpdateController_CheckUpdateAvailabilityAsync_Download_update {
            get {
                return ResourceManager.GetString("UpdateController_CheckUpdateAvailabilityAsync_Download_update", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Ein Fehler ist während der Überprüfung aufgetreten: {0}.
        /// </summary>
        public static string UpdateController_CheckUpdateAvailabilityAsync_Ein_Fehler_ist_während_der_Überprüfung_aufgetreten___0_ {
            get {
                return ResourceManager.GetString("UpdateController_CheckUpdateAvailabilityAsync_Ein_Fehler_ist_während_der_Überprüfung_aufgetreten___0_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Neue Version '{0}' steht zum Download bereit.
        /// </summary>
        public static string UpdateController_CheckUpdateAvailabilityAsync_Neue_Version___0___steht_zum_Download_bereit {
            get {
                return ResourceManager.GetString("UpdateController_CheckUpdateAvailabilityAsync_Neue_Version___0___steht_zum_Download_bereit", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Suche nach Updates.
        /// </summary>
        public static string UpdateController_CheckUpdateAvailabilityAsync_Suche_nach_updates {
            get {
                return ResourceManager.GetString("UpdateController_CheckUpdateAvailabilityAsync_Suche_nach_updates", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Update.
        /// </summary>
        public static string UpdateController_CheckUpdateAvailabilityAsync_Update {
            get {
                return ResourceManager.GetString("UpdateController_CheckUpdateAvailabilityAsync_Update", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Neue Version '{0}' ist für die Installation bereit..
        /// </summary>
        public static string UpdateController_DownloadUpdateAsync_Neue_Version___0___ist_für_die_Installation_bereit_ {
            get {
                return ResourceManager.GetString("UpdateController_DownloadUpdateAsync_Neue_Version___0___ist_für_die_Installation_bereit_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Update installieren.
        /// </summary>
        public static string UpdateController_DownloadUpdateAsync_Update_installieren {
            get {
                return ResourceManager.GetString("UpdateController_DownloadUpdateAsync_Update_installieren", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Version wird heruntergeladen.
        /// </summary>
        public static string UpdateController_DownloadUpdateAsync_Version_wird_heruntergeladen {
            get {
                return ResourceManager.GetString("UpdateController_DownloadUpdateAsync_Version_wird_heruntergeladen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Möchten Sie die Version '{0}' herunterladen?.
        /// </summary>
        public static string UpdateController_OnNotificationDownloadClickAsync_Möchten_Sie_die_Version___0__herunterladen_ {
            get {
                return ResourceManager.GetString("UpdateController_OnNotificationDownloadClickAsync_Möchten_Sie_die_Version___0__herunterladen_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Möchten Sie die neue Version '{0}' installieren?.
        /// </summary>
        public static string UpdateController_OnNotificationDownloadClickAsync_Möchten_Sie_die_neue_Version___0__installieren_ {
            get {
                return ResourceManager.GetString("UpdateController_OnNotificationDownloadClickAsync_Möchten_Sie_die_neue_Version___0__installieren_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Sie haben keine Berechtigung, ein Update zu installieren..
        /// </summary>
        public static string UpdateController_OnNotificationDownloadClickAsync_Sie_haben_keine_Berechtgung_ein_Update_zu_installieren_ {
            get {
                return ResourceManager.GetString("UpdateController_OnNotificationDownloadClickAsync_Sie_haben_keine_Berechtgung_ein_Update_zu_installieren_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Möchten Sie die neue Version {0} installieren?.
        /// </summary>
        public static string UpdateController_OnNotificationInstallClickAsync_Möchten_Sie_die_neue_Version__0__installieren_ {
            get {
                return ResourceManager.GetString("UpdateController_OnNotificationInstallClickAsync_Möchten_Sie_die_neue_Version__0__installieren_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bitte Datum auswählen.
        /// </summary>
        public static string VersHistEditDialog_ValidateUI_Bitte_Datum_auswählen {
            get {
                return ResourceManager.GetString("VersHistEditDialog_ValidateUI_Bitte_Datum_auswählen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bitte grösseres Datum wählen.
        /// </summary>
        public static string VersHistEditDialog_ValidateUI_Bitte_grösseres_Datum_wählen {
            get {
                return ResourceManager.GetString("VersHistEditDialog_ValidateUI_Bitte_grösseres_Datum_wählen", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Datum (Abrechnungsperiode) existiert bereits.
        /// </summary>
        public static string VersHistEditDialog_ValidateUI_Datum__Abrechnungsperiode__existiert_bereits {
            get {
                return ResourceManager.GetString("VersHistEditDialog_ValidateUI_Datum__Abrechnungsperiode__existiert_bereits", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Fehler beim Speichern: {0}.
        /// </summary>
        public static string VersHistService_SaveAndCopyFromLastHistory_Fehler_beim_Speichern__0_ {
            get {
                return ResourceManager.GetString("VersHistService_SaveAndCopyFromLastHistory_Fehler_beim_Speichern__0_", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/add_db_template.sql.
        /// </summary>
        public static string add_db_template {
            get {
                return ResourceManager.GetString("add_db_template", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/add_role_user.sql.
        /// </summary>
        public static string add_role_user {
            get {
                return ResourceManager.GetString("add_role_user", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/add_version.sql.
        /// </summary>
        public static string add_version {
            get {
                return ResourceManager.GetString("add_version", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_client.sql.
        /// </summary>
        public static string adm_client {
            get {
                return ResourceManager.GetString("adm_client", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_company.sql.
        /// </summary>
        public static string adm_company {
            get {
                return ResourceManager.GetString("adm_company", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_dbserver.sql.
        /// </summary>
        public static string adm_dbserver {
            get {
                return ResourceManager.GetString("adm_dbserver", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_permission.sql.
        /// </summary>
        public static string adm_permission {
            get {
                return ResourceManager.GetString("adm_permission", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_role.sql.
        /// </summary>
        public static string adm_role {
            get {
                return ResourceManager.GetString("adm_role", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_role_permission.sql.
        /// </summary>
        public static string adm_role_permission {
            get {
                return ResourceManager.GetString("adm_role_permission", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_user.sql.
        /// </summary>
        public static string adm_user {
            get {
                return ResourceManager.GetString("adm_user", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_user_opt.sql.
        /// </summary>
        public static string adm_user_opt {
            get {
                return ResourceManager.GetString("adm_user_opt", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_usr_role_client.sql.
        /// </summary>
        public static string adm_usr_role_client {
            get {
                return ResourceManager.GetString("adm_usr_role_client", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/adm_version.sql.
        /// </summary>
        public static string adm_version {
            get {
                return ResourceManager.GetString("adm_version", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/create_database.sql.
        /// </summary>
        public static string create_database {
            get {
                return ResourceManager.GetString("create_database", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/create_login.sql.
        /// </summary>
        public static string create_login {
            get {
                return ResourceManager.GetString("create_login", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/create_perf_table.sql.
        /// </summary>
        public static string create_perf_table {
            get {
                return ResourceManager.GetString("create_perf_table", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/db_copy.sql.
        /// </summary>
        public static string db_copy {
            get {
                return ResourceManager.GetString("db_copy", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/db_kill_processes.sql.
        /// </summary>
        public static string db_kill_processes {
            get {
                return ResourceManager.GetString("db_kill_processes", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/db_rebuild_index.sql.
        /// </summary>
        public static string db_rebuild_index {
            get {
                return ResourceManager.GetString("db_rebuild_index", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/db_shrink.sql.
        /// </summary>
        public static string db_shrink {
            get {
                return ResourceManager.GetString("db_shrink", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/del_perf_table.sql.
        /// </summary>
        public static string del_perf_table {
            get {
                return ResourceManager.GetString("del_perf_table", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/drop_database.sql.
        /// </summary>
        public static string drop_database {
            get {
                return ResourceManager.GetString("drop_database", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/extract_backup_files.sql.
        /// </summary>
        public static string extract_backup_files {
            get {
                return ResourceManager.GetString("extract_backup_files", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/restore_db.sql.
        /// </summary>
        public static string restore_db {
            get {
                return ResourceManager.GetString("restore_db", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to the SQL script Resources/updateAbrechungsdatum.sql.
        /// </summary>
        public static string updateAbrechungsdatum {
            get {
                return ResourceManager.GetString("updateAbrechungsdatum", resourceCulture);
            }
        }
    }
}
