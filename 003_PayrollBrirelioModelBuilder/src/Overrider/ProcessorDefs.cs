/*
 * Lists every person-level and company-level override rule, and builds each one with one shared
 * helper instance.
 */
using Payroll.Brirelio.ModelBuilder.Overrider.Processors;
using System.Collections.Generic;

namespace Payroll.Brirelio.ModelBuilder.Overrider
{
    internal class ProcessorDefs
    {
        private readonly ProcessorHelpers _helper = new ();

        /// <summary>
        /// This is expression-bodied, so each read builds a fresh list of new processor objects.
        /// The list order is the order in which ModelOverrider applies the rules to each person.
        /// </summary>
        public List<IProcessor<Payroll.Brirelio.Model.PersonType>> PersonTypeProcessor => new () {
            new OberliDez2021Yearly(_helper),
            new OberliDez2021Monthly(_helper),
            new JungOkt2022Monthly(_helper),
            new JungOkt2022Yearly(_helper),
            new JungNov2022Yearly(_helper),
            new JungDez2022Yearly(_helper),
            new ForsterFeb2023Monthly(_helper),
            new ForsterFeb2023Yearly(_helper),
            new MoserFeb2023Yearly(_helper)
        };

        /// <summary>
        /// Also rebuilt on every read; these company rules run only after all person rules have
        /// finished.
        /// </summary>
        public List<IProcessor<Payroll.Brirelio.Model.CompanyType>> CompanyTypeProcessor => new () {
            new Nov2022YearlyOverall(_helper),
            new Dez2022YearlyOverall(_helper),
            new Feb2023MonthlyOverall(_helper),
            new Feb2023YearlyOverall(_helper)
        };
    }
}
