/*
 * Assembles the top-level salary declaration from three parts: company data built by a nested
 * CompanyBuilder, the schema version, and a general description. That description holds the
 * contact person, the accounting year and the creation time. Build reads the company once from the
 * data provider and uses it for the contact fields, while the nested builder fetches its own data.
 */
using Commons;
using NLog;
using Payroll.Model.API;
using Payroll.Brirelio.Common;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    internal class SalaryDeclarationBuilder : BrirelioBuilderBase<IBrirelioDataProvider, SalaryDeclarationType>
    {
        #region fields
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        #endregion

        #region constructors

        public SalaryDeclarationBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
        }

        #endregion

        #region Public

        public override SalaryDeclarationType Build()
        {
            Logger.Debug("Building SalaryDeclaration Section");
            ICompany company = DataProvider.Company();
            var companyBuilder = new CompanyBuilder(DataProvider);
            // Forwarded before companyBuilder.Build runs, so its max-count, progress and error
            // notifications reach this builder's subscribers.
            companyBuilder.ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler,NotifyErrorHandler);

            var salaryDeclarationType = new SalaryDeclarationType();

            salaryDeclarationType.schemaVersion = Constants.SCHEMA_VERSION.WithOneDecimal();
            salaryDeclarationType.Company = companyBuilder.Build();
            salaryDeclarationType.GeneralSalaryDeclarationDescription = new GeneralSalaryDeclarationDescriptionType();
            // Name puts the last name first, then a space and the first name; when IsNullOrEmpty
            // holds for the email, null is stored instead of the value.
            salaryDeclarationType.GeneralSalaryDeclarationDescription.ContactPerson = new ContactPersonType
            {
                Name =
                    company.SalaryResponsibleLastName + " " + company.SalaryResponsibleFirstName,
                EmailAddress =
                    company.Email.IsNullOrEmpty()
                        ? null
                        : company.Email,
                MobilePhoneNumber = company.Phone2,
                PhoneNumber = company.Phone1
            };
            salaryDeclarationType.GeneralSalaryDeclarationDescription.Comment = null;
            // Keeps only the four-digit year of the input range's start, so a range crossing a
            // year boundary is reported under its start year.
            salaryDeclarationType.GeneralSalaryDeclarationDescription.AccountingPeriod =
                string.Format("{0:yyyy}", DataProvider.InputParams.Date.Start);
            // Uses local time at the moment of building, so two builds from identical input differ
            // in this field.
            salaryDeclarationType.GeneralSalaryDeclarationDescription.CreationDate = System.DateTime.Now;

            return salaryDeclarationType;
        }
        #endregion
    }
}
