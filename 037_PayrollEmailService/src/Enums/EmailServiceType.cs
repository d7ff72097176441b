using Commons;
using Payroll.EmailService.Properties;
using System;

namespace Payroll.EmailService.Enums
{
    /// <summary>
    /// Auswahl des genutzten MailServices.
    /// </summary>
    [Serializable]
    public enum EmailServiceType
    {
        /// <summary>
        /// Genutzter SMTP Service ist der klassische, der für Anmeldung den Account und Password verwendet.
        /// </summary>
        [LocalizedDescription("EmailServiceType_ClassicSMTP", typeof(Resources))]
        ClassicSMTP,
        /// <summary>
        /// Genutzter SMTP Service ist der von Google, in den sich via OAUTH20 authentifiziert, anstatt Account und Password.
        /// </summary>
        [LocalizedDescription("EmailServiceType_GoogleOAuthSMTP", typeof(Resources))]
        GoogleOAuthSMTP,

        /// <summary>
        /// Genutzter SMTP Service ist der von Microsoft, in den sich via OAUTH20 authentifiziert, anstatt Account und Password.
        /// </summary>
        [LocalizedDescription("EmailServiceType_MicrosoftOAuthSMTP", typeof(Resources))]
        MicrosoftOAuthSMTP,

        /// <summary>
        /// Genutzter SMTP Service ist der von Brief Butler App, um Briefe auf den Empfänger ins System des Empfängers zu senden.
        /// </summary>
        [LocalizedDescription("EmailServiceType_BriefButlerSMTP", typeof(Resources))]
        BriefButlerSMTP,

        // the names the mail option page uses for the same four services
        Basic = ClassicSMTP, OAuth2Google = GoogleOAuthSMTP, OAuth2Microsoft = MicrosoftOAuthSMTP, BriefButlerMailService = BriefButlerSMTP
    }
}
