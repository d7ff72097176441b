using MailClientOauth2.Common.Enums;
using Payroll.EmailService.Enums;
using System.Collections.Generic;
using System.Net.Mail;

namespace Payroll.EmailService.API
{
    /// <summary>
    /// Eigenschaften, die bei der Konfiguration für den Mailservice gesetzt werden müssen.
    /// </summary>
    public interface IEmailConfig
    {
        /// <summary>
        /// (optional) Gibt an ob der MailService aktiviert ist.
        /// </summary>
        bool IsActive { get; set; }

        /// <summary>
        /// (Required) Eigenschaft, um die Art des MailServices zu definieren.
        /// </summary>
        EmailServiceType EmailServiceType { get; set; }

        /// <summary>
        /// (Required) Gibt Host für den MailService an.
        /// </summary>
        string Host { get; set; }

        /// <summary>
        /// (Required) Gibt den Port für den MailService an.
        /// </summary>
        int? Port { get; set; }

        /// <summary>
        /// (Required) Gibt den Benutzernamen für den MailService an.
        /// </summary>
        string Username { get; set; }
        /// <summary>
        /// (Required) Gibt das Passwort für den MailService an.
        /// </summary>
        string Password { get; set; }

        /// <summary>
        /// (Required) Gibt an, ob MailService Authentisierungsmöglichkeiten hat.
        /// </summary>
        bool AuthEnabled { get; set; }

        /// <summary>
        /// (Required) Gibt an, ob die TLS-Verschlüsselung aktiviert ist.
        /// </summary>
        bool TlsEncEnabled { get; set; }

        /// <summary>
        /// (Required) Zeitüberschreitung für das Senden der Email.
        /// </summary>
        int? SendTimeout { get; set; }

        /// <summary>
        /// (Required) Zeitüberschreitung für das Empfangen einer Email
        /// </summary>
        int? ReceiveTimeout { get; set; }

        /// <summary>
        /// (Required) Gibt Google-Anwendungsspezifische ClientID für die OAuth-Authentisierung an.
        /// </summary>
        string GoogleClientId { get; set; }

        /// <summary>
        /// (Required) Gibt Google-Anwendungsspezifische ClientSecret für die OAuth-Authentisierung an
        /// </summary>
        string GoogleClientSecret { get; set; }

        /// <summary>
        /// (Optional) Gibt in Sekunden die maximale Zeit an, bis der Browser auf die Google-Authentisierung antworten muss.
        /// </summary>
        int? BrowserResponseTimeoutInSeconds { get; set; }

        /// <summary>
        /// (Optional) Gibt den Port an, den der kleine Webserver verwendet der die HTTP-Antwort von Google erwartet.
        /// </summary>
        int? BrowserRedirectPort { get; set; }

        /// <summary>
        /// (Required) Gibt die von Microsoft zugewiesene Client-ID der registrierten Anwendung an.
        /// </summary>
        string MicrosoftClientId { get; set; }

        /// <summary>
        /// (Required) Gibt von Microsoft zugewiesenen Tenant-ID an, in der die Anwendung registriert ist.
        /// </summary>
        string MicrosoftTenantId { get; set; }


        /// <summary>
        /// (Required) Gibt den OAuth Flow an, durch welchen der Token geholt werden soll.
        /// </summary>
        MicrosoftActiveDirectoryApplicationType MicrosoftActiveDirectoryApplicationType { get; set; }

        /// <summary>
        /// Zusätzliche Parameter für den Brief Butler Service.
        /// </summary>
        string BriefButlerParams { get; set; }

        /// <summary>
        /// Gibt Host für den Brief Butler Service an.
        /// </summary>
        string BriefButlerHost { get; set; }

        /// <summary>
        /// Gibt den Port für den Brief Butler Service an.
        /// </summary>
        int? BriefButlerPort { get; set; }

        /// <summary>
        /// Gibt den Benutzernamen für den Brief Butler Service an.
        /// </summary>
        string BriefButlerUsername { get; set; }

        /// <summary>
        /// Gibt das Passwort für den Brief Butler Service an.
        /// </summary>
        string BriefButlerPassword { get; set; }

        /// <summary>
        /// Gibt an, ob der Brief Butler Service Authentisierung verwendet.
        /// </summary>
        bool BriefButlerAuthEnabled { get; set; }

        /// <summary>
        /// Gibt an, ob die TLS-Verschlüsselung für den Brief Butler Service aktiviert ist.
        /// </summary>
        bool BriefButlerTlsEncEnabled { get; set; }

        /// <summary>
        /// Zeitüberschreitung für das Senden über den Brief Butler Service.
        /// </summary>
        int? BriefButlerSendTimeout { get; set; }

        /// <summary>
        /// Zeitüberschreitung für das Empfangen über den Brief Butler Service.
        /// </summary>
        int? BriefButlerReceiveTimeout { get; set; }

        /// <summary>
        /// List of Integer
        /// </summary>
        List<int> DeliveryChannelPreferences { get; set; }
    }
}
