/*
 * Dispatches one input to a set of optional callbacks, each gated by a selection flag in the data
 * provider's InputParams. Callers register callbacks through chainable setters, each of which
 * stores one delegate and returns the same instance, and then call Process. Process reads the
 * flags anew on every call and runs the selected callbacks in a fixed order that differs from the
 * setter order. Any callback that was never set is skipped.
 */
using System;
using Payroll.Brirelio.ModelBuilder.API;

namespace Payroll.Brirelio.ModelBuilder
{
    internal class InputTypeProcessor<T>
    {
        /// <summary>
        /// Source of the selection flags; it is read only inside Process.
        /// </summary>
        private readonly IBrirelioDataProvider _dataProvider;

        /// <summary>
        /// Each delegate stays null until its setter is called, and a second call to the same
        /// setter replaces the earlier delegate.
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
        /// Runs in the order AHV, FAK, KTG, QST, UVGZ, UVG, statistic, tax salary then tax annuity,
        /// BVG and cross border, so later callbacks see any changes earlier ones made to a
        /// reference-type input.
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

            // One flag gates two callbacks, with tax salary always running before tax annuity.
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
       
            // The same input is returned, and callbacks return nothing, so for a value type T
            // their changes act on copies and do not appear in the result.
            return input;
        }
        
    }
}
