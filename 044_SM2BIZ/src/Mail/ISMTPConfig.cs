using System.Collections.Generic;
using Payroll.EmailService.API;

namespace SM2.BIZ.Mail
{
    /// <summary>
    /// The client's mail settings (sal_config keys MailSmtp*): the mail service settings of 037 plus the sender
    /// (name and address) the program puts into its mails.
    /// </summary>
    public interface ISMTPConfig : IEmailConfig
    {
        /// <summary>Name of the sender.</summary>
        string From { get; set; }

        /// <summary>Mail address of the sender (From and Reply-To of the mails).</summary>
        string FromAddress { get; set; }

        /// <summary>The settings as configuration keys and values, as they are stored.</summary>
        List<KeyValuePair<string, string>> Items { get; }

        /// <summary>Reads the stored settings again.</summary>
        void Reload();
    }
}
