/*
 * Assembles the top-level salary declaration. The company section comes from a CompanyBuilder
 * whose events are routed to this builder's handlers. The general description is filled with the
 * salary contact from the company record, the reporting year and the creation time.
 */
using System;
using NLog;
using Commons;
using Payroll.Model.API;
using Payroll.Brirelio.Common;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    internal class SalaryDeclarationBuilder : BrirelioBuilderBase<IBrirelioDataProvider, SalaryDeclarationType>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public SalaryDeclarationBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
        }

        public override SalaryDeclarationType Build()
        {
            Logger.Debug("Building SalaryDeclaration Section");
            var company = DataProvider.Company();
            var companyBuilder = new CompanyBuilder(DataProvider);
            // Forwarding happens before companyBuilder.Build, so that count, progress and error
            // events raised while the company section is built reach this builder's listeners.
            companyBuilder.ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler, NotifyErrorHandler);
            // The contact name is the last name, a space, then the first name. An empty or null
            // e-mail is sent as null, while both phone numbers are copied unchanged.
            // AccountingPeriod holds only the four-digit year of the reporting range start, and
            // CreationDate is the local time when this runs.
            return new SalaryDeclarationType
            {
                schemaVersion = SerializationHelper.WithOneDecimal(Constants.SCHEMA_VERSION),
                Company = companyBuilder.Build(),
                GeneralSalaryDeclarationDescription = new GeneralSalaryDeclarationDescriptionType
                {
                    ContactPerson = new ContactPersonType
                    {
                        Name = company.SalaryResponsibleLastName + " " + company.SalaryResponsibleFirstName,
                        EmailAddress = company.Email.IsNullOrEmpty() ? null : company.Email,
                        MobilePhoneNumber = company.Phone2,
                        PhoneNumber = company.Phone1
                    },
                    Comment = null,
                    AccountingPeriod = $"{DataProvider.InputParams.Date.Start:yyyy}",
                    CreationDate = DateTime.Now
                }
            };
        }
    }
}
