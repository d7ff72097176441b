/*
 * Decorate runs the source value through _function and passes the decorated control together with
 * the result to _action. For example, with function x => x * 2 and source 3, the action receives
 * (control, 6). Both delegates are run on every call, and neither one is checked for null.
 */
using System;

namespace CommonsUI.Decorators
{
    /// <summary>
    /// Generic method decorator will invoke an assign method
    /// </summary>
    /// <typeparam name="TIn"></typeparam>
    /// <typeparam name="TOut"></typeparam>
    /// <typeparam name="T"></typeparam>
    public class GenericFunctionDecorator<T, TIn, TOut> : IDecorator<TIn>
    {
        private readonly Action<T, TOut> _action;
        private readonly Func<TIn, TOut> _function;
        /// <summary>
        /// Control to decorate
        /// </summary>
        protected readonly T _control;

        /// <summary>
        /// Ctor
        /// </summary>
        public GenericFunctionDecorator(T control, Func<TIn, TOut> function, Action<T, TOut> action)
        {
            _control = control;
            _function = function;
            _action = action;
        }

        /// <summary>
        /// begin decoration
        /// </summary>
        public void Decorate(TIn source)
        {
            _action.Invoke(_control, _function.Invoke(source));
        }
    }
}
