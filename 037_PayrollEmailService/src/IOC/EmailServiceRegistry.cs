/*
 * StructureMap registry that wires the payroll email services into the container. The caller
 * decides how an IEmailConfig is obtained. Every other entry is a fixed mapping: the template
 * provider, the mail message factory, the mail service variants, token storage, SMTP sending, and
 * the test and connection-check services.
 */
using System;
using MailClientOauth2;
using MailClientOauth2.API;
using NLog;
using Payroll.EmailService.API;
using Payroll.EmailService.Test;
using Payroll.EmailService.TemplateEngine;
using StructureMap;

namespace Payroll.EmailService.IOC
{
	public class EmailServiceRegistry : Registry
	{
		private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public EmailServiceRegistry(Func<IContext, IEmailConfig> emailConfigResolver)
		{
			Logger.Debug("Scanning EmailServiceRegistry");

			// The resolver delegate runs whenever the container builds an IEmailConfig, so it
			// receives the current resolution context each time.
			For<IEmailConfig>()
                .Use(c => emailConfigResolver(c));

            // The interface mapping below resolves through this concrete type, so requests for
            // either one get the same singleton instance.
            ForConcreteType<TemplateServiceProvider>().Configure.Singleton();

			For<ITemplateServiceProvider>()
			.Use(c => c.GetInstance<TemplateServiceProvider>());

			For<MailMessageFactory>().Use<MailMessageFactory>();

			For<MailService>().Use<MailService>();

			For<IMailService>().Use<MailService>();

			For<MailServiceV1>().Use<MailServiceV1>();

			For<MailServiceV2>().Use<MailServiceV2>();

			// The token store and SMTP sender are singletons, so every consumer shares one
			// in-memory store and one sender for the container's lifetime.
			For<ITokenStore>().Singleton().Use<InMemoryTokenStore>();
			For<ISmtpEmailSender>().Singleton().Use<SmtpEmailSender>();

			For<SendTestEmailService>().Use<SendTestEmailService>();

			For<EmailConnectionTestService>().Use<EmailConnectionTestService>();

			Logger.Debug("EmailServiceRegistry successfully scanned");
		}
	}
}
