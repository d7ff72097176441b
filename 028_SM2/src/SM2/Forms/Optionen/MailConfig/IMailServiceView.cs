/*
 * Contract for a mail server settings view: it exposes its control and SMTP config, reports
 * validity, and accepts a callback that takes a bool.
 */
using DevExpress.XtraEditors;
using SM2.BIZ.Mail;

namespace SM2.Forms.Optionen.MailConfig
{
    public interface IMailServiceView
    {
        bool                              IsValid               ();
        IMailServiceView                  ValidationAction      ( System.Action<bool> action );
        ISMTPConfig                       Config                { get; set; }
        XtraUserControl                   Control               { get; }
    }
}
