/*
 * Assembles the full salary declaration request. It combines the optional substitution reference,
 * the salary declaration from SalaryDeclarationBuilder and the job section with its addressees,
 * inside a request context built from the input parameters. Only the salary declaration builder
 * receives this builder's max-count, progress and error handlers.
 */
using Commons;
using NLog;
using Payroll.Brirelio.Model;
using Payroll.Brirelio.ModelBuilder.API;
using Payroll.Brirelio.Transmitter;

namespace Payroll.Brirelio.ModelBuilder.Builders
{
    public class DeclareSalaryBuilder : BrirelioBuilderBase<IBrirelioDataProvider, DeclareSalaryRequest>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        public DeclareSalaryBuilder(IBrirelioDataProvider dataProvider) : base(dataProvider)
        {
        }

        public override DeclareSalaryRequest Build()
        {
            Logger.Debug("Building DeclareSalary Section..");

            var subs = Substitution();
            var salaryDeclaration = SalaryDeclaration();
            var job = Job();
            
            // The context takes the test flag and the converted language from InputParams. A
            // non-empty RequestID then replaces the ID in the context; otherwise the value from
            // CreateRequestContext is kept.
            var result = new DeclareSalaryRequest
            {
                RequestContext = Utils20200220.CreateRequestContext(DataProvider.InputParams.Is4Test,
                    TypeConverters.ConvertLanguage(DataProvider.InputParams.Language)),
                Substitution = subs,
                SalaryDeclaration = salaryDeclaration,
                Job = job
            };
            if (!string.IsNullOrEmpty(DataProvider.InputParams.RequestID))
            {
                result.RequestContext.RequestID = DataProvider.InputParams.RequestID;
            }
            return result;
        }

        /// <summary>
        /// The addressees come from a new AddresseeBuilder that gets no forwarded handlers, and
        /// EndUserNotification is left null.
        /// </summary>
        private JobType Job()
        {
            Logger.Debug("Building Job Section..");
            var addressee = new AddresseeBuilder(DataProvider).Build();
            var result = new JobType
            {
                Addressees = addressee,
                EndUserNotification = null
            };
            return result;
        }

        private SalaryDeclarationType SalaryDeclaration()
        {
            Logger.Debug("Building Salary Declaration Section..");

            var salDeclBuilder = new SalaryDeclarationBuilder(DataProvider);
            salDeclBuilder.ForwardEventHandlers(NotifyMaxCountHandler, NotifyProgressHandler, NotifyErrorHandler);

            return salDeclBuilder.Build();
        }


        /// <summary>
        /// Returns null when ErsatzMeldung is null or empty, which leaves Substitution unset.
        /// Otherwise its value is sent as the ID of the predecessor declaration in accepted state.
        /// </summary>
        private SubstitutionType Substitution()
        {
            Logger.Debug("Building Substitution Section..");

            if (string.IsNullOrEmpty(DataProvider.InputParams.ErsatzMeldung))
                return null;

            var result = new SubstitutionType
            {
                PredecessorDeclarationIDWithAcceptedState = DataProvider.InputParams.ErsatzMeldung
            };

            return result;
        }
    }
}
