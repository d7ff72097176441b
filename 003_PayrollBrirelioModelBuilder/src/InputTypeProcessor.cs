/*
 * Lets a caller register one action per input type through chained setter calls and then run them
 * for one input with Process. Process checks the selection flags in the provider's InputParams at
 * call time and runs each selected action that was registered. Unselected or unregistered actions
 * are skipped. The run order is fixed: AHV, FAK, KTG, QST, UVGZ, UVG, statistic, tax salary, tax
 * annuity, BVG, cross-border. Each setter returns the same instance, so registrations chain, and a
 * second call to the same setter replaces the earlier action.
 */
using System;

using Payroll.Brirelio.ModelBuilder.API;

namespace Payroll.Brirelio.ModelBuilder
{
    /// <summary>
    /// Specifies which actions should be taken depending on selected input type(constants)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    internal class InputTypeProcessor<T>
    {
        /// <summary>
        /// Supplies the InputParams whose flags decide which actions run.
        /// </summary>
        private readonly IBrirelioDataProvider _dataProvider;
        /// <summary>
        /// Each action stays null until its setter is called, and a null action is skipped in
        /// Process.
        /// </summary>
        private Action<T> _ahvAction;
        private Action<T> _fakAction;
        private Action<T> _ktgAction;
        private Action<T> _uvgAction;
        private Action<T> _uvgzAction;
        private Action<T> _qstAction;
        private Action<T> _taxSalaryAction;
        private Action<T> _statisticSalaryAction;
        private Action<T> _taxAnnuityAction;
        private Action<T> _bvgAction;
        private Action<T> _crossBorderAction;

        public InputTypeProcessor(IBrirelioDataProvider provider)
        {
            _dataProvider = provider;
        }

        /// <summary>
        /// Stores the action and returns this instance, so the next setter can be called on the
        /// result. The other setters below work the same way.
        /// </summary>
        public InputTypeProcessor<T> AHVAction(Action<T> action)
        {
            _ahvAction = action;
            return this;
        }

        public InputTypeProcessor<T> FAKAction(Action<T> action)
        {
            _fakAction = action;
            return this;
        }

        public InputTypeProcessor<T> KTGAction(Action<T> action)
        {
            _ktgAction = action;
            return this;
        }

        public InputTypeProcessor<T> UVGAction(Action<T> action)
        {
            _uvgAction = action;
            return this;
        }

        public InputTypeProcessor<T> UVGZAction(Action<T> action)
        {
            _uvgzAction = action;
            return this;
        }

        public InputTypeProcessor<T> QSTAction(Action<T> action)
        {
            _qstAction = action;
            return this;
        }

        public InputTypeProcessor<T> TaxSalaryAction(Action<T> action)
        {
            _taxSalaryAction = action;
            return this;
        }
        public InputTypeProcessor<T> StatisticSalaryAction(Action<T> action)
        {
            _statisticSalaryAction = action;
            return this;
        }

        public InputTypeProcessor<T> TaxAnnuityAction(Action<T> action)
        {
            _taxAnnuityAction = action;
            return this;
        }

        public InputTypeProcessor<T> BVGAction(Action<T> action)
        {
            _bvgAction = action;
            return this;
        }

        public InputTypeProcessor<T> CrossBorderAction(Action<T> action)
        {
            _crossBorderAction = action;
            return this;
        }

        /// <summary>
        /// Runs the actions in the fixed order, so a later action sees any changes an earlier one
        /// made to a reference-type input. If T is a value type, each action gets its own copy and
        /// the returned input is unchanged.
        /// </summary>
        public T Process(T input)
        {
            if (_dataProvider.InputParams.IsAHVSelected)
            {
                _ahvAction?.Invoke(input);
            }

            if (_dataProvider.InputParams.IsFAKSelected)
            {
                _fakAction?.Invoke(input);
            }

            if (_dataProvider.InputParams.IsKTGSelected)
            {
                _ktgAction?.Invoke(input);
            }

            if (_dataProvider.InputParams.IsQSTSelected)
            {
                _qstAction?.Invoke(input);
            }

            if (_dataProvider.InputParams.IsUVGZSelected)
            {
                _uvgzAction?.Invoke(input);
            }

            if (_dataProvider.InputParams.IsUVGSelected)
            {
                _uvgAction?.Invoke(input);
            }

            if (_dataProvider.InputParams.IsStatisticSelected)
            {
                _statisticSalaryAction?.Invoke(input);
            }

            // One flag controls both tax actions, and the salary action always runs before the
            // annuity action.
            if (_dataProvider.InputParams.IsSteuerSelected)
            {
                _taxSalaryAction?.Invoke(input);
                _taxAnnuityAction?.Invoke(input);
            }

            if (_dataProvider.InputParams.IsBVGSelected)
            {
                _bvgAction?.Invoke(input);
            }

            if (_dataProvider.InputParams.IsCrossBorderSelected)
            {
                _crossBorderAction?.Invoke(input);
            }

            // Returns the same input it was given.
            return input;
        }
    }
}
