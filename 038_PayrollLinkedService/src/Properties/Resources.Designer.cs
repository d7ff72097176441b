namespace Payroll.LinkedService.Properties
{
    /// <summary>
    /// Strongly typed access to localized strings.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCode]
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;
        private static System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Payroll.LinkedService.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static string FileReportService_Publish_Cannot_write_file___0_____1_ => ResourceManager.GetString("FileReportService_Publish_Cannot_write_file___0_____1_", resourceCulture);
        internal static string FileReportService_TryConnect_Directory___0___does_not_exists => ResourceManager.GetString("FileReportService_TryConnect_Directory___0___does_not_exists", resourceCulture);
        internal static string FileReportService_TryConnect_Directory___0___is_not_writeable => ResourceManager.GetString("FileReportService_TryConnect_Directory___0___is_not_writeable", resourceCulture);
        internal static string MailReportService_ValidateMail_kein_E_Mail_gesetzt => ResourceManager.GetString("MailReportService_ValidateMail_kein_E_Mail_gesetzt", resourceCulture);
        internal static string MailReportService_ValidateMail_Person__0___1____2_ => ResourceManager.GetString("MailReportService_ValidateMail_Person__0___1____2_", resourceCulture);
        internal static string PrintReportService_Publish_Fehler_beim_Drucken__0_ => ResourceManager.GetString("PrintReportService_Publish_Fehler_beim_Drucken__0_", resourceCulture);
        internal static string PrintReportService_TryConnect_Am_Aufwärmen => ResourceManager.GetString("PrintReportService_TryConnect_Am_Aufwärmen", resourceCulture);
        internal static string PrintReportService_TryConnect_Am_Drucken => ResourceManager.GetString("PrintReportService_TryConnect_Am_Drucken", resourceCulture);
        internal static string PrintReportService_TryConnect_Am_Initialisieren => ResourceManager.GetString("PrintReportService_TryConnect_Am_Initialisieren", resourceCulture);
        internal static string PrintReportService_TryConnect_Anstehende_Löschung => ResourceManager.GetString("PrintReportService_TryConnect_Anstehende_Löschung", resourceCulture);
        internal static string PrintReportService_TryConnect_Ausgabefach_voll => ResourceManager.GetString("PrintReportService_TryConnect_Ausgabefach_voll", resourceCulture);
        internal static string PrintReportService_TryConnect_Benutzereingriff_notwendig => ResourceManager.GetString("PrintReportService_TryConnect_Benutzereingriff_notwendig", resourceCulture);
        internal static string PrintReportService_TryConnect_Besetzt => ResourceManager.GetString("PrintReportService_TryConnect_Besetzt", resourceCulture);
        internal static string PrintReportService_TryConnect_Drucker_empfängt_Daten => ResourceManager.GetString("PrintReportService_TryConnect_Drucker_empfängt_Daten", resourceCulture);
        internal static string PrintReportService_TryConnect_Drucker_Fehler___0_ => ResourceManager.GetString("PrintReportService_TryConnect_Drucker_Fehler___0_", resourceCulture);
        internal static string PrintReportService_TryConnect_Fehler => ResourceManager.GetString("PrintReportService_TryConnect_Fehler", resourceCulture);
        internal static string PrintReportService_TryConnect_In_Verarbeitung => ResourceManager.GetString("PrintReportService_TryConnect_In_Verarbeitung", resourceCulture);
        internal static string PrintReportService_TryConnect_Kein_Drucker_gefunden_mit_Name__0_ => ResourceManager.GetString("PrintReportService_TryConnect_Kein_Drucker_gefunden_mit_Name__0_", resourceCulture);
        internal static string PrintReportService_TryConnect_Kein_Papier => ResourceManager.GetString("PrintReportService_TryConnect_Kein_Papier", resourceCulture);
        internal static string PrintReportService_TryConnect_Kein_Speicher_vorhanden => ResourceManager.GetString("PrintReportService_TryConnect_Kein_Speicher_vorhanden", resourceCulture);
        internal static string PrintReportService_TryConnect_Kein_Toner => ResourceManager.GetString("PrintReportService_TryConnect_Kein_Toner", resourceCulture);
        internal static string PrintReportService_TryConnect_Manueller_Einzug => ResourceManager.GetString("PrintReportService_TryConnect_Manueller_Einzug", resourceCulture);
        internal static string PrintReportService_TryConnect_Nicht_verfügbar => ResourceManager.GetString("PrintReportService_TryConnect_Nicht_verfügbar", resourceCulture);
        internal static string PrintReportService_TryConnect_Offline => ResourceManager.GetString("PrintReportService_TryConnect_Offline", resourceCulture);
        internal static string PrintReportService_TryConnect_Papierproblem => ResourceManager.GetString("PrintReportService_TryConnect_Papierproblem", resourceCulture);
        internal static string PrintReportService_TryConnect_Papierstau => ResourceManager.GetString("PrintReportService_TryConnect_Papierstau", resourceCulture);
        internal static string PrintReportService_TryConnect_Pausiert => ResourceManager.GetString("PrintReportService_TryConnect_Pausiert", resourceCulture);
        internal static string PrintReportService_TryConnect_Seite_kann_nicht_gedruckt_werden => ResourceManager.GetString("PrintReportService_TryConnect_Seite_kann_nicht_gedruckt_werden", resourceCulture);
        internal static string PrintReportService_TryConnect_Server_Unbekannt => ResourceManager.GetString("PrintReportService_TryConnect_Server_Unbekannt", resourceCulture);
        internal static string PrintReportService_TryConnect_Sparmodus_aktiv => ResourceManager.GetString("PrintReportService_TryConnect_Sparmodus_aktiv", resourceCulture);
        internal static string PrintReportService_TryConnect_Status_unbekannt => ResourceManager.GetString("PrintReportService_TryConnect_Status_unbekannt", resourceCulture);
        internal static string PrintReportService_TryConnect_Toner_niedrig => ResourceManager.GetString("PrintReportService_TryConnect_Toner_niedrig", resourceCulture);
        internal static string PrintReportService_TryConnect_Tür_offen => ResourceManager.GetString("PrintReportService_TryConnect_Tür_offen", resourceCulture);
        internal static string RestConnectionProvider_Connect_REST_API_Verbindungsfehler__0_ => ResourceManager.GetString("RestConnectionProvider_Connect_REST_API_Verbindungsfehler__0_", resourceCulture);
        internal static string RestConnectionProvider_Connect_Verbindungsfehler___0_ => ResourceManager.GetString("RestConnectionProvider_Connect_Verbindungsfehler___0_", resourceCulture);
        internal static string RestConnectionProvider_Delete_Fehler_beim_löschen___0___1__ => ResourceManager.GetString("RestConnectionProvider_Delete_Fehler_beim_löschen___0___1__", resourceCulture);
        internal static string RestConnectionProvider_Get_Fehler_beim_laden__0_ => ResourceManager.GetString("RestConnectionProvider_Get_Fehler_beim_laden__0_", resourceCulture);
        internal static string RestConnectionProvider_ReconnectIfNeeded_Verbindungsfehler__0___1_ => ResourceManager.GetString("RestConnectionProvider_ReconnectIfNeeded_Verbindungsfehler__0___1_", resourceCulture);
        internal static string RestConnectionProvider_Save_Fehler_beim_speichern___0____1__ => ResourceManager.GetString("RestConnectionProvider_Save_Fehler_beim_speichern___0____1__", resourceCulture);
        internal static string RestReportService_Publish_Request__0__failed___1_ => ResourceManager.GetString("RestReportService_Publish_Request__0__failed___1_", resourceCulture);
    }
}
