/*
 * Applies per-person and company-wide corrections to a salary declaration model, but only when the
 * active transmitter configuration's type equals 2. That flag is read once at construction, so a
 * later change of the active transmitter is not seen by an existing instance. Callers set the two
 * processor lists through the fluent register methods and then call Override. Override runs every
 * person processor on each staff member before any company processor runs, and passes each
 * processor the same input parameters.
 */
using NLog;
using Payroll.Brirelio.ModelBuilder.Overrider.Processors;
using SM2.BIZ.Elm;
using SM2.BIZ.ioc;
using System.Collections.Generic;

namespace Payroll.Brirelio.ModelBuilder.Overrider
{
    internal class ModelOverrider
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly bool _isCertificationRound;
        private readonly BrirelioXmlInputParams _inputParams;

        private readonly ElmTransmitterProvider _transmitterProvider = Bootstrapper.GetInstance<ElmTransmitterProvider>();
        private List<IProcessor<Payroll.Brirelio.Model.PersonType>> _personProcessors = new ();
        private List<IProcessor<Payroll.Brirelio.Model.CompanyType>> _overallProcessors = new ();

        public ModelOverrider(BrirelioXmlInputParams inputParams)
        {
            _inputParams = inputParams;
            // GetActive may return null; the null-conditional then makes the comparison false, so
            // the overrider stays inactive.
            _isCertificationRound = (2 == _transmitterProvider.GetActive()?.Config.Typ);
            Logger.Debug(_isCertificationRound ? " --> Brirelio Model Overrider active" : " --> Brirelio Model Overrider inactive");
        }


        /// <summary>
        /// Replaces the current person list instead of appending to it, and keeps the caller's list
        /// reference, so later changes the caller makes to that list still affect Override.
        /// </summary>
        public ModelOverrider RegisterPersonProcessor(List<IProcessor<Payroll.Brirelio.Model.PersonType>> processors)
        {
            _personProcessors = processors;
            return this;
        }

        public ModelOverrider RegisterOverallProcessor(List<IProcessor<Payroll.Brirelio.Model.CompanyType>> processors)
        {
            _overallProcessors = processors;
            return this;
        }

        public void Override(Payroll.Brirelio.Model.DeclareSalaryRequest model)
        {
            if (!_isCertificationRound)
            {
                return;
            }

            Logger.Debug("Applying overrides..");

            var persons = model.SalaryDeclaration.Company.Staff;
            var company = model.SalaryDeclaration.Company;

            // For each person the processors run in list order, and all persons are finished
            // before the company loop starts, so company processors see staff that has already
            // been overridden.
            foreach (var person in persons)
            {
                foreach (var processor in _personProcessors)
                {
                    processor.Process(person, _inputParams);
                }
            }

            foreach (var processor in _overallProcessors)
            {
                processor.Process(company, _inputParams);
            }

            Logger.Debug("Overrides successfully applied");
        }

    }
}
