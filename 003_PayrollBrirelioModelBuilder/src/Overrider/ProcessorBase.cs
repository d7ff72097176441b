/*
 * Base for a single override rule. A derived class sets Date, optionally Condition, and Processor
 * in its constructor. Process runs Processor on an item only when the run's date range matches
 * Date exactly and Condition accepts the item.
 */
using Commons;
using NLog;
using Payroll.Brirelio.ModelBuilder.Overrider.Processors;
using System;

namespace Payroll.Brirelio.ModelBuilder.Overrider
{
    internal class ProcessorBase<T> : ProcessorHelpers, IProcessor<T>
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        private readonly string _name;

        protected Action<T> Processor { get; set; }

        protected IRange<DateTime> Date { get; set; }

        /// <summary>
        /// Defaults to accepting every item, so a subclass that sets no Condition is filtered by
        /// date alone.
        /// </summary>
        private Func<T, bool> _condition = (p) => { return true; };
        protected Func<T, bool> Condition
        {
            get => _condition;
            set => _condition = value;
        }

        private readonly Func<BrirelioXmlInputParams, IRange<DateTime>, bool> _dateCondition = (inputParams, range) => {
            // Both ends must be equal, and DateTime equality compares ticks, so a range that is
            // off by one day or by a time of day does not match.
            return (range.Start == inputParams.Date.Start) && (range.End == inputParams.Date.End);
        };

        internal ProcessorBase(string name) => _name = name;


        public void Process(T item, BrirelioXmlInputParams inputParams)
        {
            if (!_dateCondition.Invoke(inputParams, Date))
            {
                return;
            }

            if (!_condition.Invoke(item))
            {
                return;
            }

            // Logged only after both checks pass, so the log lists exactly the overrides that ran.
            Logger.Debug($"Applying override {_name}");
            Processor(item);
        }
    }
}
