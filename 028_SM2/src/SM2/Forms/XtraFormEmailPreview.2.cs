/*
 * Shows a read-only preview of a payroll mail. Model fills in the sender, subject and body,
 * parsing the given templates with the mail model's replacements, and returns the form so a caller
 * can chain the display call.
 */
using DevExpress.XtraEditors;
using Payroll.EmailService.API;
using Payroll.EmailService.Models;
using Payroll.EmailService.TemplateEngine;
using SM2.BIZ.Dao;
using SM2.BIZ.Mail;
using System.Windows.Forms;

namespace SM2.Forms
{
    public partial class XtraFormEmailPreview : XtraForm
    {
        private readonly ISMTPConfig _smtpConfig;
        private readonly ITemplateServiceProvider _templateServiceProvider = new TemplateServiceProvider();
        private readonly IConfigDao _configDao = new ConfigDao();
        private readonly CommonsUI.Controllers.MouseScrollController _mouseController;

        public XtraFormEmailPreview()
        {
            // The SMTP config is built from the config DAO here, because Model later formats the
            // sender from its From and FromAddress.
            _smtpConfig = new SMTPConfig(_configDao);
            InitializeComponent();
            _mouseController = new CommonsUI.Controllers.MouseScrollController(this);
        }

        public XtraFormEmailPreview Model(PayrollMailModel mailModel, string subject, string body)
        {
            // The sender appears as the display name followed by the address in parentheses.
            textEditPreviewFrom.Text = $"{_smtpConfig.From} ({_smtpConfig.FromAddress})";
            textEditPreviewSubject.Text = _templateServiceProvider.Get(Payroll.EmailService.Enums.TemplateType.Subject).Parse(subject, mailModel.Replacements());
            memoEditPreviewBody.Text = _templateServiceProvider.Get(Payroll.EmailService.Enums.TemplateType.Subject).Parse(body, mailModel.Replacements());
            return this;
        }
    }
}
