/*
 * Sets a date editor's earliest allowed value to the current UTC time, skipping null editors.
 */
using DevExpress.XtraEditors;
using System;

namespace CommonsUI.Decorators
{
    /**
     *  Decorator mit Methode das ein DevExpress.UI-Control nur Datumew für die Zukunft ermoeglicht.
     */
    public class DateEditFutureDecorator : IDecorator<DateEdit>
    {
        public void Decorate(DateEdit ctrl)
        {
            if (ctrl == null)
            {
                return;
            }

            // The minimum is fixed at the moment of decoration and does not advance afterwards.
            ctrl.Properties.MinValue = DateTime.UtcNow;
        }
    }
}
