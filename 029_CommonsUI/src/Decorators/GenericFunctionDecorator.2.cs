/*
 * Combines a mapping and a setter: Decorate maps its input with _function and hands the result,
 * together with _control, to _action.
 */
using System;

namespace CommonsUI.Decorators
{
    /**
     * Decorator mit Funktion FROM_CLASS_TO_CLASS der einen Wert von CONTROLTYPE oder deren Eigenschaft an const_CONTROL anwendet (Textfarbe, Hintergrundfarbe etc.)
     */
    public class GenericFunctionDecorator<T, TIn, TOut> : IDecorator<TIn>
    {
        private readonly Action<T, TOut> _action;
        private readonly Func<TIn, TOut> _function;

        protected readonly T _control;

        public GenericFunctionDecorator(T control, Func<TIn, TOut> function, Action<T, TOut> action)
        {
            this._control = control;
            this._function = function;
            this._action = action;
        }

        public void Decorate(TIn source)
        {
            // For instance, a function from a status to a Color paired with an action that sets
            // ForeColor recolours the control on each call.
            this._action.Invoke(_control, this._function.Invoke(source));
        }
    }
}
