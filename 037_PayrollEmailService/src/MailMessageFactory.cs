/*
 * Builds a System.Net.Mail.MailMessage through a fluent chain. Start creates the message with
 * UTF-8 encodings and stores the configuration, the culture and the template service the provider
 * returns for the given TemplateType. Later calls fill recipients, subject, body, attachments and
 * headers on that one message, and End hands it back. Start must come first, because every other
 * builder call dereferences the message it creates, and calling Start again begins a new message.
 * Templated subject and body text is rendered by the stored template service with the stored
 * culture.
 */
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using System.Text;
using Commons;
using NLog;
using Payroll.EmailService.API;
using Payroll.EmailService.Enums;

namespace Payroll.EmailService
{
    /// <summary>
    /// Factory class for creating <see cref="MailMessage"/> messages
    /// </summary>
    public class MailMessageFactory
    {
        private readonly static ILogger logger = LogManager.GetCurrentClassLogger();

        private MailMessage _mailMessage;
        private ITemplatesService _templateService;
        private readonly ITemplateServiceProvider _provider;
        private IEmailConfig _config;
        private CultureInfo _cultureInfo;

        public MailMessageFactory(ITemplateServiceProvider provider)
        {
            _provider = provider;
        }

        public MailMessageFactory Start(CultureInfo cultureInfo, TemplateType type, IEmailConfig config)
        {
            logger.Debug($"Initializing MailMessageFactory with cultureInfo:{cultureInfo} and html:{type}");

            _mailMessage = new MailMessage()
            {
                BodyEncoding = System.Text.Encoding.UTF8,
                SubjectEncoding = System.Text.Encoding.UTF8,
                HeadersEncoding = System.Text.Encoding.UTF8
            };

            _config = config;
            _templateService = _provider.Get(type);
            _cultureInfo = cultureInfo;

            return this;
        }

        /// <summary>
        /// Overrides the UTF-8 defaults from Start, and body, subject and headers always share the
        /// one encoding given here.
        /// </summary>
        public MailMessageFactory Encoding(Encoding encoding)
        {
            _mailMessage.BodyEncoding = encoding;
            _mailMessage.SubjectEncoding = encoding;
            _mailMessage.HeadersEncoding = encoding;

            return this;
        }

        public MailMessageFactory To(string to)
        {
            // Input that the Commons IsNullOrEmpty extension flags adds nothing instead of
            // throwing, while a malformed address still throws FormatException from MailAddress.
            if (to.IsNullOrEmpty())
                return this;

            _mailMessage.To.Add(new MailAddress(to));

            return this;
        }

        public MailMessageFactory To(List<string> to)
        {
            _mailMessage.To.Add(string.Join(",", to));

            return this;
        }

        public MailMessageFactory From(string from)
        {
            _mailMessage.From = new MailAddress(from);
            return this;
        }

        public MailMessageFactory MailDefinitionTemplate<T>(IEMailDefinition<T> template, T model)
        {
            // Body and subject are both rendered from the definition's keys with the same model,
            // and unlike Subject, no BriefButler parameters are appended here.
            _mailMessage.Body = _templateService.Parse(template.BodyKey, model, _cultureInfo);
            _mailMessage.Subject = _templateService.Parse(template.SubjectKey, model, _cultureInfo);

            return this;
        }

        public MailMessageFactory Subject<T>(string template, T model)
        {
            // The BriefButler parameters are appended before parsing, so placeholders inside them
            // are filled from the same model as the subject text.
            var subject = InjectBriefButlerParamsIfNeeded(template);
            var result = _templateService.Parse(subject, model, _cultureInfo);

            _mailMessage.Subject = result;

            return this;
        }

        public MailMessageFactory Attachment(Attachment attachment)
        {
            _mailMessage.Attachments.Add(attachment);

            return this;
        }

        public MailMessageFactory Attachment(List<Attachment> attachments)
        {
            foreach (var attachment in attachments)
            {
                Attachment(attachment);
            }

            return this;
        }

        public MailMessageFactory Body(string body)
        {
            _mailMessage.Body = body;

            return this;
        }

        public MailMessageFactory Body<T>(string template, T model)
        {
            _mailMessage.Body = _templateService.Parse(template, model, _cultureInfo);

            return this;
        }

        public MailMessageFactory CC(List<string> cc)
        {
            _mailMessage.CC.Add(string.Join(",", cc));

            return this;
        }

        public MailMessageFactory Headers(NameValueCollection headers)
        {
            _mailMessage.Headers.Add(headers);

            return this;
        }

        public MailMessageFactory ReplyTo(List<string> replyTo)
        {
            foreach (var s in replyTo)
            {
                ReplyTo(s);
            }

            return this;
        }

        public MailMessageFactory ReplyTo(string replyTo)
        {
            _mailMessage.ReplyToList.Add(new MailAddress(replyTo));
            return this;
        }

        /// <summary>
        /// Returns the builder's own message instance, which the factory keeps referring to until
        /// the next Start.
        /// </summary>
        public MailMessage End()
        {
            return _mailMessage;
        }

        private string InjectBriefButlerParamsIfNeeded(string subject)
        {
            var result = subject;

            // Example: under BriefButlerSMTP, subject "Payslip {$1}" with BriefButlerParams "P"
            // becomes "Payslip {$1} P". For other service types the subject is only passed through
            // SecureTrim.
            if (EmailServiceType.BriefButlerSMTP == _config.EmailServiceType)
            {
                result += $" {_config.BriefButlerParams}";
            }

            return result.SecureTrim();
        }
    }
}
