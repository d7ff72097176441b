/*
 * Shows a read-only preview of a templated e-mail. The sender line comes from the SMTP settings,
 * and the subject and body are filled by the basic template engine with the mail model's
 * replacement values.
 */
using CommonsUI.Controllers;
using DevExpress.XtraEditors;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;
using Payroll.EmailService.Models;
using Payroll.EmailService.TemplateEngine;
using SM2.BIZ.Dao;
using SM2.BIZ.Mail;
using System.Globalization;

namespace SM2.Forms
{
    public partial class XtraFormEmailPreview : XtraForm
    {
        private readonly ISMTPConfig _smtpConfig;
        private readonly ITemplateServiceProvider _templateServiceProvider = new TemplateServiceProvider();
        private readonly IConfigDao _configDao = new ConfigDao();
        private readonly MouseScrollController _mouseController;

        public XtraFormEmailPreview()
        {
            // Field initializers run before the constructor body, so _configDao already exists
            // here.
            _smtpConfig = new SMTPConfig(_configDao);

            InitializeComponent();
            _mouseController = new MouseScrollController(this);
        }

        /// <summary>
        /// Returns the form itself so the call can be chained before showing it. A null culture is
        /// passed to both Parse calls.
        /// </summary>
        public XtraFormEmailPreview Model(PayrollMailModel mailModel, string subject, string body)
        {
            textEditPreviewFrom.Text = _smtpConfig.From + " (" + _smtpConfig.FromAddress + ")";
            textEditPreviewSubject.Text = _templateServiceProvider.Get(TemplateType.Basic).Parse(subject, mailModel.Replacements(), (CultureInfo)null);
            memoEditPreviewBody.Text = _templateServiceProvider.Get(TemplateType.Basic).Parse(body, mailModel.Replacements(), (CultureInfo)null);
            return this;
        }
    }
}
