/*
 * The mail settings panel while no mail service is chosen: it shows nothing, keeps the settings object it is given
 * unchanged and is never valid, so the connection and test-mail buttons stay off.
 */
using System;
using DevExpress.XtraEditors;
using SM2.BIZ.Mail;

namespace SM2.Forms.Optionen.MailConfig
{
    public class EmptyUserControl : XtraUserControl, IMailServiceView
    {
        public XtraUserControl Control => this;

        public ISMTPConfig Config { get; set; }

        public bool IsValid() => false;

        public IMailServiceView ValidationAction(Action<bool> action) => this;
    }
}
